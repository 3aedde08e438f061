
namespace Zendator.LMS.UI
{
    partial class FrmBGXCFList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtLDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtLDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtLingKuanState = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblDateType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.txtstartstation = new UserStation();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLingKuanState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1001, 67);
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
            this.layoutControl1.Controls.Add(this.txtstartstation);
            this.layoutControl1.Controls.Add(this.txtSearchType);
            this.layoutControl1.Controls.Add(this.txtLDate1);
            this.layoutControl1.Controls.Add(this.txtLDate2);
            this.layoutControl1.Controls.Add(this.txtLingKuanState);
            this.layoutControl1.Location = new System.Drawing.Point(4, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1168, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSearchType
            // 
            this.txtSearchType.EditValue = "回签日期";
            this.txtSearchType.Location = new System.Drawing.Point(65, 12);
            this.txtSearchType.Name = "txtSearchType";
            this.txtSearchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSearchType.Properties.Appearance.Options.UseFont = true;
            this.txtSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSearchType.Properties.Items.AddRange(new object[] {
            "回签日期",
            "发放日期"});
            this.txtSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSearchType.Size = new System.Drawing.Size(103, 26);
            this.txtSearchType.StyleController = this.layoutControl1;
            this.txtSearchType.TabIndex = 45;
            // 
            // txtLDate1
            // 
            this.txtLDate1.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate1.Location = new System.Drawing.Point(223, 12);
            this.txtLDate1.Name = "txtLDate1";
            this.txtLDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate1.Properties.Appearance.Options.UseFont = true;
            this.txtLDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtLDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtLDate1.Size = new System.Drawing.Size(155, 26);
            this.txtLDate1.StyleController = this.layoutControl1;
            this.txtLDate1.TabIndex = 3;
            // 
            // txtLDate2
            // 
            this.txtLDate2.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate2.Location = new System.Drawing.Point(433, 12);
            this.txtLDate2.Name = "txtLDate2";
            this.txtLDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate2.Properties.Appearance.Options.UseFont = true;
            this.txtLDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtLDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate2.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtLDate2.Size = new System.Drawing.Size(155, 26);
            this.txtLDate2.StyleController = this.layoutControl1;
            this.txtLDate2.TabIndex = 4;
            // 
            // txtLingKuanState
            // 
            this.txtLingKuanState.EditValue = "0";
            this.txtLingKuanState.Location = new System.Drawing.Point(643, 12);
            this.txtLingKuanState.Name = "txtLingKuanState";
            this.txtLingKuanState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "未发放"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已发放")});
            this.txtLingKuanState.Size = new System.Drawing.Size(165, 29);
            this.txtLingKuanState.StyleController = this.layoutControl1;
            this.txtLingKuanState.TabIndex = 9;
            this.txtLingKuanState.EditValueChanged += new System.EventHandler(this.txtLingKuanState_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblDateType,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1168, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lblDateType
            // 
            this.lblDateType.Control = this.txtLDate1;
            this.lblDateType.CustomizationFormText = "发车时间1";
            this.lblDateType.Location = new System.Drawing.Point(160, 0);
            this.lblDateType.MaxSize = new System.Drawing.Size(210, 33);
            this.lblDateType.MinSize = new System.Drawing.Size(210, 33);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(210, 33);
            this.lblDateType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblDateType.Text = "起始日期";
            this.lblDateType.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtLingKuanState;
            this.layoutControlItem1.CustomizationFormText = "车费方式";
            this.layoutControlItem1.Location = new System.Drawing.Point(580, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(220, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(220, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "复核状态";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtLDate2;
            this.layoutControlItem4.CustomizationFormText = "发车时间2";
            this.layoutControlItem4.Location = new System.Drawing.Point(370, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(210, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(210, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(210, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "截止日期";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSearchType;
            this.layoutControlItem2.CustomizationFormText = "日期类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(160, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "日期类型";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(963, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(185, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(1076, 67);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(69, 22);
            this.btnAudit.TabIndex = 14;
            this.btnAudit.Text = "发放确认";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = new System.Collections.Generic.Dictionary<string, string>();
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(-4, 95);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1168, 464);
            this.winGridView1.TabIndex = 44;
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
            this.txtstartstation.Size = new System.Drawing.Size(130, 29);
            this.txtstartstation.TabIndex = 45;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtstartstation;
            this.layoutControlItem3.CustomizationFormText = "网点";
            this.layoutControlItem3.Location = new System.Drawing.Point(800, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(163, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(163, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(163, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "网点";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // FrmBGXCFList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 571);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmBGXCFList";
            this.Text = "白沟卸车费";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLingKuanState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtLDate1;
        private DevExpress.XtraEditors.DateEdit txtLDate2;
        private DevExpress.XtraLayout.LayoutControlItem lblDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.RadioGroup txtLingKuanState;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.ComboBoxEdit txtSearchType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private UserStation txtstartstation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
