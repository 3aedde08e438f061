/*
 * Queries transfer-fee records and shows them in the paged grid, either one row per record or one
 * row per arrival station with totals. GetConditionSql builds the filter from the station-type,
 * station, reason-type and transfer-date controls, or uses a condition from the advanced-search
 * dialog. BindData runs the SQL through the freight bill service and stores the result in dt,
 * which the Excel export later reads. advanceCondition is set by the advanced dialog and stays in
 * force until the search button clears it. An Excel import handler also inserts one freight bill
 * per spreadsheet row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public class FrmZZFCEStat : BaseDock
    {
        /// <summary>
        /// When not null, GetConditionSql uses this condition as it is and ignores every on-screen
        /// filter. dlg_ConditionChanged sets it and btnSearch_Click clears it.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced-search click and then reused, so the dialog keeps its
        /// entries between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        DataTable userdt = new DataTable();
        /// <summary>
        /// Holds the table from the last BindData call. btnExport_Click reads its rows, so an
        /// export reflects the last query run, not the current state of the filter controls.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Used to build both the import template file name and the export file name.
        /// </summary>
        string moduleName = "中转费超标统计";
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZZFCEStat));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtReasonType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSenddate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtSenddate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtStation = new UserStation();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtSType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReasonType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 95);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1346, 588);
            this.winGridView1.TabIndex = 37;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1274, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 51;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1333, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1333, 51);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtReasonType);
            this.layoutControl1.Controls.Add(this.txtSearchType);
            this.layoutControl1.Controls.Add(this.txtSenddate2);
            this.layoutControl1.Controls.Add(this.txtSenddate1);
            this.layoutControl1.Controls.Add(this.txtStation);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtSType);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControl1.Location = new System.Drawing.Point(12, 12);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(1344, 51);
            this.layoutControl1.TabIndex = 53;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtReasonType
            // 
            this.txtReasonType.EditValue = "";
            this.txtReasonType.Location = new System.Drawing.Point(516, 12);
            this.txtReasonType.Name = "txtReasonType";
            this.txtReasonType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReasonType.Properties.Appearance.Options.UseFont = true;
            this.txtReasonType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReasonType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtReasonType.Size = new System.Drawing.Size(115, 26);
            this.txtReasonType.StyleController = this.layoutControl1;
            this.txtReasonType.TabIndex = 54;
            // 
            // txtSearchType
            // 
            this.txtSearchType.EditValue = "明细查询";
            this.txtSearchType.Location = new System.Drawing.Point(63, 12);
            this.txtSearchType.Name = "txtSearchType";
            this.txtSearchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSearchType.Properties.Appearance.Options.UseFont = true;
            this.txtSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSearchType.Properties.Items.AddRange(new object[] {
            "明细查询",
            "汇总查询"});
            this.txtSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSearchType.Size = new System.Drawing.Size(89, 26);
            this.txtSearchType.StyleController = this.layoutControl1;
            this.txtSearchType.TabIndex = 53;
            // 
            // txtSenddate2
            // 
            this.txtSenddate2.EditValue = null;
            this.txtSenddate2.Location = new System.Drawing.Point(824, 12);
            this.txtSenddate2.Name = "txtSenddate2";
            this.txtSenddate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSenddate2.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSenddate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSenddate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate2.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtSenddate2.Size = new System.Drawing.Size(109, 26);
            this.txtSenddate2.StyleController = this.layoutControl1;
            this.txtSenddate2.TabIndex = 50;
            // 
            // txtSenddate1
            // 
            this.txtSenddate1.EditValue = null;
            this.txtSenddate1.Location = new System.Drawing.Point(688, 12);
            this.txtSenddate1.Name = "txtSenddate1";
            this.txtSenddate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSenddate1.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSenddate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSenddate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtSenddate1.Size = new System.Drawing.Size(118, 26);
            this.txtSenddate1.StyleController = this.layoutControl1;
            this.txtSenddate1.TabIndex = 49;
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
            this.txtStation.Location = new System.Drawing.Point(329, 12);
            this.txtStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStation.Name = "txtStation";
            this.txtStation.OnlySideOutStation = null;
            this.txtStation.PlatCode = null;
            this.txtStation.RelationStationIDs = null;
            this.txtStation.Size = new System.Drawing.Size(132, 27);
            this.txtStation.TabIndex = 48;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(937, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(395, 27);
            this.label1.TabIndex = 34;
            this.label1.Text = " ";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(63, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillID.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 1;
            // 
            // txtSType
            // 
            this.txtSType.Location = new System.Drawing.Point(209, 12);
            this.txtSType.Name = "txtSType";
            this.txtSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSType.Properties.Appearance.Options.UseFont = true;
            this.txtSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSType.Properties.NullText = "";
            this.txtSType.Properties.PopupSizeable = false;
            this.txtSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSType.Size = new System.Drawing.Size(87, 26);
            this.txtSType.StyleController = this.layoutControl1;
            this.txtSType.TabIndex = 46;
            this.txtSType.EditValueChanged += new System.EventHandler(this.txtSType_EditValueChanged);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1344, 51);
            this.layoutControlGroup3.Text = "layoutControlGroup1";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.label1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(925, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(399, 31);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSenddate1;
            this.layoutControlItem2.CustomizationFormText = "发货日期";
            this.layoutControlItem2.Location = new System.Drawing.Point(623, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(175, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(175, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(175, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "中转日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSenddate2;
            this.layoutControlItem3.CustomizationFormText = "~";
            this.layoutControlItem3.Location = new System.Drawing.Point(798, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(127, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(127, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(127, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSType;
            this.layoutControlItem6.CustomizationFormText = "状态";
            this.layoutControlItem6.Location = new System.Drawing.Point(144, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(144, 31);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(144, 31);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(144, 31);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "网点类型";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtStation;
            this.layoutControlItem8.CustomizationFormText = "起运站";
            this.layoutControlItem8.Location = new System.Drawing.Point(288, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(165, 31);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(165, 31);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(165, 31);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "网点";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtSearchType;
            this.layoutControlItem11.CustomizationFormText = "查询类型";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(144, 31);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(144, 31);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(144, 31);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "查询类型";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtReasonType;
            this.layoutControlItem12.CustomizationFormText = "日期类型";
            this.layoutControlItem12.Location = new System.Drawing.Point(453, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(170, 31);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(170, 31);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(170, 31);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "原因类型";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1045, 69);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 55;
            this.btnExport.Text = "导出";
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // FrmZZFCEStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 695);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmZZFCEStat";
            this.Text = "中转费超标统计";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReasonType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Owns contextMenuStrip1, so Dispose releases the menu through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtReasonType;
        private DevExpress.XtraEditors.ComboBoxEdit txtSearchType;
        private DevExpress.XtraEditors.DateEdit txtSenddate2;
        private DevExpress.XtraEditors.DateEdit txtSenddate1;
        private UserStation txtStation;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LookUpEdit txtSType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        #endregion
        /// <summary>
        /// InitializeComponent must run first because InitDictItem reads and sets controls it
        /// creates. The grid event handlers are attached after that.
        /// </summary>
        public FrmZZFCEStat()
        {
            InitializeComponent();

            this.InitDictItem();
            winGridView1.OnStartExport += new System.EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new System.EventHandler(this.winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new System.EventHandler(this.winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new System.EventHandler(this.winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            // Shows row numbers and turns off automatic best-fit column sizing in the grid
            // wrapper. BindData calls BestFitColumns itself after each query.
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            // Three grid-level hooks: DataSourceChanged resets column widths,
            // CustomColumnDisplayText formats dates, and RowCellStyle is attached to an empty
            // handler.
            winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle+=new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Hides the add, edit and delete items on the grid's context menu.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Applies only to DateTime and nullable DateTime columns. Other column types keep the
        /// grid's default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                var fieldname = e.Column.FieldName;
                // A null value leaves the grid's own display text in place.
                if (e.Value != null)
                {

                    // The DBNull test must stay first, because Convert.ToDateTime throws on DBNull
                    // and the || operator stops before that call. Values on or before the code's
                    // 1900-1-1 floor show as blank, since they act as empty dates.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Drops any time part. A value with a time of day shows only its
                        // year-month-day.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }

        }
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Sets every column to a width of 100 each time the grid's data source changes.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in winGridView1.gridView1.Columns)
                {
                    item.Width = 100;
                }
            }
        }

        /// <summary>
        /// Looks up a column by field name and sets its width. If the name is not a grid column, it
        /// does nothing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            var column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        #region 基本功能


        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// 初始化字典数据
        /// </summary>
        private void InitDictItem()
        {
            // Each item pairs a label with a code. "0", "5" and "6" select a kind of station, and
            // the empty code means all. GetConditionSql and txtSType_EditValueChanged both branch
            // on these exact code strings.
            CListItem[] items = 
            { 
                 new CListItem("市内分理处","0"), new CListItem("省内分公司","5"),new CListItem("省外网点","6"),new CListItem("所有","")
            };
            // Binds the station-type list to these items. txtSType_EditValueChanged is already
            // attached, so later changes to EditValue rebind the station picker.
            this.txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "状态", false);
            // If the login's SType is not -1, the station-type picker is locked. A user with no
            // related stations is fixed to their own station. A user with related stations can
            // choose among those stations and their own.
            if (base.LoginUserInfo.SType != -1)
            {
                if (base.LoginUserInfo.RelationStationIDs2 == "")
                {
                    // Setting EditValue raises txtSType_EditValueChanged, which clears
                    // CustomStationValue. So the station must be assigned after this line, or it
                    // would be wiped.
                    this.txtSType.EditValue = base.LoginUserInfo.SType;
                    this.txtSType.Enabled = false;
                    txtStation.CustomStationValue = base.LoginUserInfo.StationID;
                    this.txtStation.Enabled = false;
                }
                else
                {
                    // Gives the picker the related IDs plus the user's own station. The handler is
                    // then called by hand so the station list is rebuilt with this restriction.
                    txtStation.RelationStationIDs = base.LoginUserInfo.RelationStationIDs2 + "," + base.LoginUserInfo.StationID;
                    this.txtSType_EditValueChanged(null, null);
                    this.txtSType.Enabled = false;
                }
            }

            // The default range runs from one month ago to today. AddMonths clamps to the end of a
            // month, so the 31st becomes the last day of the previous month.
            this.txtSenddate1.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
            this.txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // Fills the reason-type list from the Name column of the dictionary rows. The editor
            // disallows typing, so only these names or the initial empty value can be used.
            DataTable reasonDt = MELNEMEX.WareHouseMis.UI.DictItemUtil.GetDictByDictTypeDB("中转费超限类型");
            foreach (DataRow dr in reasonDt.Rows)
            {
                this.txtReasonType.Properties.Items.Add(dr["Name"]);
            }
        }

        #endregion

        #region 各种事件。
        /// <summary>
        /// The grid's refresh re-runs the query with the current filter or the stored advanced
        /// condition.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {

        }
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();


        }


        /// <summary>
        ///  新增事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives the grid's export the whole bound table rather than only what the grid view holds.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }
        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // An advanced condition replaces all on-screen filters, including the date range. Only
            // the non-empty ReasonType clause further down is added to it.
            SearchCondition sc = advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
                // For a user with related stations, a chosen station gives an equality match.
                // Otherwise the query covers all related stations plus the user's own.
                if (base.LoginUserInfo.RelationStationIDs2 != "")
                {
                    if (this.txtStation.CustomStationValue != "")
                    {
                        sc.AddCondition("EndStation", this.txtStation.CustomStationValue, SqlOperator.Equal);
                    }
                    else
                    {
                        // Quotes each ID for the IN list. For example, related IDs "A,B" and own
                        // ID "C" give 'A','B','C'.
                        sc.AddCondition("EndStation", "'" + base.LoginUserInfo.RelationStationIDs2.Replace(",", "','") + "','" + base.LoginUserInfo.StationID + "'", SqlOperator.In);
                    }
                }
                else
                {
                    // When no station is chosen, the type code picks the filter. "0" matches stype
                    // 0 with IsOutSideReport 0. "5" matches stype 1 with IsOutSideReport 0. "6"
                    // matches IsOutSideReport 1 whatever the stype. The empty code adds no type
                    // filter.
                    if (this.txtStation.CustomStationValue != "")
                    {
                        sc.AddCondition("EndStation", this.txtStation.CustomStationValue, SqlOperator.Equal);
                    }
                    else
                    {
                        if (this.txtSType.EditValue.ToString() == "0")
                        {
                            sc.AddCondition("b.stype", this.txtSType.EditValue.ToString(), SqlOperator.Equal);
                            sc.AddCondition("b.IsOutSideReport", "0", SqlOperator.Equal);
                        }
                        else if (this.txtSType.EditValue.ToString() == "5")
                        {
                            sc.AddCondition("b.stype", "1", SqlOperator.Equal);
                            sc.AddCondition("b.IsOutSideReport", "0", SqlOperator.Equal);
                        }
                        else if (this.txtSType.EditValue.ToString() == "6")
                        {
                            sc.AddCondition("b.IsOutSideReport", "1", SqlOperator.Equal);
                        }
                    }
                }
                // Adds a range on TranDate, taken from the two date editors.
                MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(sc, "TranDate", this.txtSenddate1, this.txtSenddate2);
                // Matches ReasonType against the reason name text selected in the combo box.
                sc.AddCondition("ReasonType", this.txtReasonType.Text, SqlOperator.Equal);
                
            }

            // Strips the "Where" keyword from the builder's output, because both queries in
            // BindData already contain their own "where" before the condition.
            string sqlCondition = sc.BuildConditionSql().Replace("Where", "");
            // Every query also skips rows whose ReasonType is NULL or empty, since isnull maps
            // NULL to an empty string first.
            sqlCondition += " and isnull(ReasonType,'')<>''";
            return sqlCondition;
        }



        #region 绑定数据
        /// <summary>
        /// Registers header aliases on every call, then builds the SQL for the chosen search type.
        /// Both queries read V_ThirdFreightDetail left-joined to TM_CityList on EndStation, which
        /// supplies the arrival-station name as EAddress. EFee comes from the first valid
        /// TFin_PreAllocationData row for the bill, rounded to two decimals. A bill with no such
        /// row gets a NULL EFee.
        /// </summary>
        private void BindData()
        {
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("BillCode", "货号");
            this.winGridView1.AddColumnAlias("SAddress", "起运站");
            this.winGridView1.AddColumnAlias("SubCityName", "到达站");
            this.winGridView1.AddColumnAlias("EName", "收货人");
            this.winGridView1.AddColumnAlias("EPhone", "收货电话");
            this.winGridView1.AddColumnAlias("ISBackTicket", "回单");
            this.winGridView1.AddColumnAlias("FreightName", "货物名称");
            this.winGridView1.AddColumnAlias("Payment", "运费方式");
            this.winGridView1.AddColumnAlias("Carriage", "运费");
            this.winGridView1.AddColumnAlias("TransferFee", "中转成本");
            this.winGridView1.AddColumnAlias("SHFPay", "送货费方式");
            this.winGridView1.AddColumnAlias("SHFValue", "发付送货费");
            this.winGridView1.AddColumnAlias("BFValue", "保费");
            this.winGridView1.AddColumnAlias("Commision", "代收款");
            this.winGridView1.AddColumnAlias("EnterpriseName", "三方物流");
            this.winGridView1.AddColumnAlias("CompanyBillId", "中转单号");
            this.winGridView1.AddColumnAlias("ZZPayment", "中转方式");
            this.winGridView1.AddColumnAlias("ZZCarriage", "中转费");
            this.winGridView1.AddColumnAlias("ZZDeliver", "中转送货");
            this.winGridView1.AddColumnAlias("ZZCommision", "中转代收");
            this.winGridView1.AddColumnAlias("OperName", "中转操作人");
            this.winGridView1.AddColumnAlias("Memo", "备注");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("SName", "发货人");
            this.winGridView1.AddColumnAlias("SPhone", "发货电话");
            this.winGridView1.AddColumnAlias("Weight", "重量");
            this.winGridView1.AddColumnAlias("Bulk", "体积");
            this.winGridView1.AddColumnAlias("SHAddress", "收货地址");
            this.winGridView1.AddColumnAlias("ISWaitInform", "等通知放货");
            this.winGridView1.AddColumnAlias("Recorder", "操作员");
            this.winGridView1.AddColumnAlias("ISZZBackTicket", "中转回单");
            this.winGridView1.AddColumnAlias("ThirdOutStockPSY", "中转员");
            this.winGridView1.AddColumnAlias("LastTakeDate", "应返日期");
            this.winGridView1.AddColumnAlias("EFee", "到站毛利");
            this.winGridView1.AddColumnAlias("ReasonType", "原因类型");
            this.winGridView1.AddColumnAlias("Reason", "原因说明");
            this.winGridView1.AddColumnAlias("TranDate", "中转日期");
            this.winGridView1.AddColumnAlias("ZCZB", "中转费占比");
            this.winGridView1.AddColumnAlias("EAddress", "到达网点");
            this.winGridView1.AddColumnAlias("ZZPhone", "中转电话");
            this.winGridView1.AddColumnAlias("State", "状态");

          
            // The condition is built once and spliced into whichever query runs. The search-type
            // editor allows only its two items, so one of the branches below always runs.
            string sqlCondition = GetConditionSql();
            string sql = "";
            if (txtSearchType.Text == "明细查询")
            {
                int days = DateTime.DaysInMonth(2020, 2);
                string date1 = this.txtSenddate1.Text;
                // Detail query: one row per record, ordered by arrival station and then by
                // transfer date. Because of the left join, records with no city match still appear
                // with a NULL EAddress.
                sql = @"select a.ID,State,BillID,BillCode,EnterpriseName,b.StationName EAddress,SubCityName,ZZPhone,CompanyBillId,Commision,a.Payment,Carriage,(select top 1 cast(round(EFee,2) as decimal(10,2)) from TFin_PreAllocationData where billid=a.BillID and IsValid='1') EFee,
a.ZZCarriage,ZCZB,ReasonType,Reason,SName,Sphone,EName,Ephone,FreightName,Weight,[Bulk],SAddress,Memo,OperName,TranDate,ZZPayment,Senddate,FreightNum,StartStation,Pack 
from V_ThirdFreightDetail a left join TM_CityList b on a.EndStation=b.StationID where " + sqlCondition + " order by EndStation,TranDate";
                // Sets which fields the grid shows and in what order. ID and the other selected
                // fields not listed stay hidden.
                winGridView1.DisplayColumns = "State,BillID,BillCode,EnterpriseName,EAddress,SubCityName,ZZPhone,CompanyBillId,Commision,Payment,Carriage,EFee,ZZCarriage,ZCZB,ReasonType,Reason,SName,Sphone,EName,Ephone,FreightName,Weight,Bulk,SAddress,Memo,OperName,TranDate,ZZPayment";
            }
            else if (txtSearchType.Text == "汇总查询")
            {
                // The summary-only aliases are added here because those columns exist only in the
                // grouped result.
                winGridView1.DisplayColumns = "EAddress,SumCarriage,BillCount,SumEFee,SumZZCarriage,ZB";
                winGridView1.AddColumnAlias("SumCarriage", "总运费");
                winGridView1.AddColumnAlias("BillCount", "总票数");
                winGridView1.AddColumnAlias("SumEFee", "总到站利润");
                winGridView1.AddColumnAlias("SumZZCarriage", "总中转费");
                winGridView1.AddColumnAlias("ZB", "占比");
                // Groups by arrival-station name. ZB is total transfer fee divided by total EFee,
                // rounded to three decimals. For example, 150 over 600 gives 0.250. NULLIF turns a
                // zero EFee total into NULL, so ZB becomes NULL instead of raising a
                // divide-by-zero error.
                sql = @"select EAddress,sum(Carriage) SumCarriage,count(1) BillCount ,Sum(EFee) SumEFee,sum(ZZCarriage) SumZZCarriage,cast(sum(ZZCarriage)/NULLIF(Sum(EFee),0) as decimal(10,3)) ZB from (
select b.StationName EAddress,Carriage,(select top 1 cast(round(EFee,2) as decimal(10,2)) from TFin_PreAllocationData where billid=a.BillID and IsValid='1') EFee,a.ZZCarriage
from V_ThirdFreightDetail a left join TM_CityList b on a.EndStation=b.StationID where " + sqlCondition + ") a group by EAddress";
            }
            // Replaces dt with the new result. Export uses it from here on, even if the filters
            // change later.
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dt;
            winGridView1.gridView1.BestFitColumns();

            // Footer totals are set only when the query returns rows. On an empty result, footer
            // settings from an earlier query stay as they were.
            if (dt.Rows.Count > 0)
            {
                winGridView1.gridView1.OptionsView.ShowFooter = true;//是否显示底部合计列
                if (txtSearchType.Text == "明细查询")
                {
                    // Grid columns are looked up by their upper-cased field names. In detail mode,
                    // freight, EFee and transfer fee are summed.
                    winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["EFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                else if (txtSearchType.Text == "汇总查询")
                {
                    // In summary mode the count and money totals are summed. ZB is left out
                    // because ratios cannot be added across stations.
                    winGridView1.gridView1.Columns["SumCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["BillCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["SumEFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["SumZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }

                winGridView1.PrintTitle = "中转费超标统计";
                winGridView1.gridView1.OptionsBehavior.Editable = false;
            }
            else
            {
                // Only a tip is shown; the grid has already been bound to the empty table.
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Drops any advanced condition so the on-screen filter controls drive the query again.
            this.advanceCondition = null;
            this.BindData();
        }

        /// <summary>
        /// 键盘敲下事件，Enter搜索数据
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        #endregion


        #region Excel数据导入
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is expected in the application start-up folder, named after
            // moduleName.
            string templateName = String.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData dlg1 = new FrmImportExcelData();
            dlg1.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            // The import dialog passes rows to ExcelData_OnDataSave and raises OnRefreshData,
            // which re-runs the query.
            dlg1.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg1.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg1.ShowDialog();
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 保存导入的一行运单数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool ret = false;
            bool isInsert = false;
            // Parsed dates on or before this floor are treated as empty, as are unparsable ones.
            // SendDate and FillDate are then left at their defaults.
            DateTime dt0 = Convert.ToDateTime("1900-01-01");
            DateTime dt;
            FreightBillInfo info = new FreightBillInfo();
            info.BillID = dr["票号"].ToString();
            info.BillCode = dr["货号"].ToString();
            info.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt) && dt > dt0)
            {
                info.SendDate = dt;
            }
            info.StartStation = dr["起运站编号"].ToString();
            info.EndStation = dr["到达站编号"].ToString();
            info.SubCity = dr["终到站"].ToString();
            info.TransType = dr["运输类别(普运/快运)"].ToString();
            info.SCardNum = dr["会员卡"].ToString();
            info.ISBackTicket = dr["签回单"].ToString();
            info.ISWaitInform = dr["等通知放货"].ToString();
            info.SName = dr["发货人"].ToString();
            info.SPhone = dr["发货电话"].ToString();
            info.EName = dr["收货人"].ToString();
            info.EPhone = dr["收货电话"].ToString();
            info.FreightName = dr["货名"].ToString();
            info.Pack = dr["包装"].ToString();
            info.FreightNum = dr["件数"].ToString().ToInt32(0);
            info.Weight = dr["重量"].ToString().ToDecimal(0m);
            info.Bulk = dr["体积"].ToString().ToDecimal(0m);
            info.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            info.Memo = dr["备注"].ToString();
            info.State = dr["货物状态"].ToString();
            info.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            info.BillType = dr["票种:0手工1微机,2移动"].ToString();
            info.RelationBillID = dr["相关联票号"].ToString();
            info.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            info.Carriage = dr["运费"].ToString().ToDecimal(0m);
            info.Payment = dr["运费方式"].ToString();
            info.SHFValue = dr["送货费"].ToString().ToDecimal(0m);
            info.SHFPay = dr["送货费方式"].ToString();
            info.FreightValue = dr["保价"].ToString().ToDecimal(0m);
            info.BFRate = dr["保价率"].ToString().ToDecimal(0m);
            info.BFValue = dr["保费"].ToString().ToDecimal(0m);
            info.Commision = dr["代收款"].ToString().ToDecimal(0m);
            info.XXFValue = dr["短途费"].ToString().ToDecimal(0m);
            info.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            info.TaxValue = dr["税金"].ToString().ToDecimal(0m);
            info.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt) && dt > dt0)
            {
                info.FillDate = dt;
            }
            info.PrivateCode = dr["内部号"].ToString();
            info.FillCorp = dr["开票公司"].ToString();
            info.FillDept = dr["开票部门"].ToString();
            info.FillStation = dr["开票网点"].ToString();
            // The result is whatever the service's Insert returns for this single row.
            ret = CallerFactory<IFreightBillService>.Instance.Insert(info);

            return ret;
        }
        #endregion

        #region 高级查询
        /// <summary>
        /// 高级查询
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The field types and column aliases are fetched from the service only when the dialog
            // is first created.
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);
            }
            this.dlg.ShowDialog();
        }
        /// <summary>
        /// Keeps the dialog's condition and re-queries with it. It stays in effect for refreshes
        /// until the search button is pressed.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }
        #endregion

        #region 下拉框

        /// <summary>
        /// An empty type code ("all") limits the station picker to types 0, 1 and 3. Any other
        /// value limits it to that one code. The picker is then rebound and its selection cleared,
        /// so a station of the old type is not kept.
        /// </summary>
        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtSType.EditValue != null)
            {
                if (this.txtSType.EditValue.ToString() == "")
                {
                    this.txtStation.CustomSType = "0,1,3";
                }
                else
                {
                    this.txtStation.CustomSType = this.txtSType.EditValue.ToString();
                }
                // Matches the picker's drop-down width to the control before rebinding.
                this.txtStation.CustomWidth = this.txtStation.Width;
                this.txtStation.BelongStationID = "自属网点";
                this.txtStation.BindData();
                txtStation.CustomStationValue = "";
            }
        }

        #endregion
        
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowhandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowhandle >= 0)
            {
            }
        }

        /// <summary>
        /// The file name combines moduleName, the search type and today's date as yyyyMMdd. Nothing
        /// is written if the save dialog is cancelled and returns an empty name.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string filename = FileDialogHelper.SaveExcel(String.Format("{0}.xls", this.moduleName + "(" + txtSearchType.Text + ")-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filename))
            {
                // The initial column set is replaced by one of the two branches below, since the
                // search type is always one of its two items.
                var Exportdt = DataTableHelper.CreateTable("序号|int,发车月份,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费");

                if (txtSearchType.Text == "明细查询")
                {
                    // The detail layout has a serial number, five fixed station and line columns,
                    // then the fields from the grid's DisplayColumns.
                    string columns1 = "序号|int,到达站编码,到达站,货台,线路,线路名称" + winGridView1.DisplayColumns.Replace("EndStation,Eaddress,platcode,lineid,linename","");
                    Exportdt = DataTableHelper.CreateTable(columns1);
                }
                else if (txtSearchType.Text == "汇总查询")
                {
                    Exportdt = DataTableHelper.CreateTable("序号|int,到达站编码,到达站,货台,线路,线路名称,总余运费,总余代收,总余票数,天数,平均余运费,平均余代收,平均余票数");
               }
                // Rows are numbered from 1 in the same order as dt.
                int n = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow newdr = Exportdt.NewRow();
                    newdr["序号"] = n++;
                    if (txtSearchType.Text == "明细查询")
                    {
                        newdr["到达站编码"] = dt.Rows[i]["EndStation"].ToString();
                        newdr["到达站"] = dt.Rows[i]["Eaddress"].ToString();
                        newdr["货台"] = dt.Rows[i]["platcode"].ToString();
                        newdr["线路"] = dt.Rows[i]["lineid"].ToString();
                        newdr["线路名称"] = dt.Rows[i]["linename"].ToString();
                        // From index 6 on, each export column is filled from the dt column that
                        // has the same name.
                        for (int j = 6; j < Exportdt.Columns.Count; j++)
                        {
                            newdr[j] = dt.Rows[i][Exportdt.Columns[j].ColumnName].ToString();
                        }
                    }
                    else
                    {
                        newdr["到达站编码"] = dt.Rows[i]["EndStation"].ToString();
                        newdr["到达站"] = dt.Rows[i]["Eaddress"].ToString();
                        newdr["货台"] = dt.Rows[i]["platcode"].ToString();
                        newdr["线路"] = dt.Rows[i]["lineid"].ToString();
                        newdr["线路名称"] = dt.Rows[i]["linename"].ToString();
                        newdr["总余运费"] = dt.Rows[i]["SumCarriage"].ToString();
                        newdr["总余代收"] = dt.Rows[i]["SumCommision"].ToString();
                        newdr["总余票数"] = dt.Rows[i]["SumLeftBill"].ToString();
                        newdr["天数"] = dt.Rows[i]["interval"].ToString();
                        newdr["平均余运费"] = dt.Rows[i]["avgCarriage"].ToString();
                        newdr["平均余代收"] = dt.Rows[i]["avgCommision"].ToString();
                        newdr["平均余票数"] = dt.Rows[i]["avgLeftBill"].ToString();
                    }
                    Exportdt.Rows.Add(newdr);
                }
                try
                {
                    string errMsg = "";
                    // If the writer reports a message through errMsg, the error is shown and the
                    // method returns without offering to open the file.
                    AsposeExcelTools.DataTableToExcel2(Exportdt, filename, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                        return;
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the file with the program the shell associates with its
                            // extension.
                            Process.Start(filename);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during writing or opening is logged and shown to the user.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
    }
}
