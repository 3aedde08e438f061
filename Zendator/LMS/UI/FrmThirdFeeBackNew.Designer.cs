namespace Zendator.LMS.UI
{
    partial class FrmThirdFeeBackNew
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmThirdFeeBackNew));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSchDetail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTransBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtHXItem = new DevExpress.XtraEditors.RadioGroup();
            this.txtThirdCorp = new DevExpress.XtraEditors.TextEdit();
            this.txtSchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnUndoBack = new DevExpress.XtraEditors.SimpleButton();
            this.labHJ = new DevExpress.XtraEditors.LabelControl();
            this.lblSelSumMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblSelSHF = new DevExpress.XtraEditors.LabelControl();
            this.labXZSH = new DevExpress.XtraEditors.LabelControl();
            this.lblSelDZMoney = new DevExpress.XtraEditors.LabelControl();
            this.labXZ = new DevExpress.XtraEditors.LabelControl();
            this.lblSelDSMoney = new DevExpress.XtraEditors.LabelControl();
            this.labXS = new DevExpress.XtraEditors.LabelControl();
            this.lblSelCommision = new DevExpress.XtraEditors.LabelControl();
            this.labDS = new DevExpress.XtraEditors.LabelControl();
            this.wingridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn010 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn011 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn012 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn013 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCheck1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkctr1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn015 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn016 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCheck2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkctr2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn018 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn019 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn020 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn021 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn022 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn023 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn024 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBillidcheck = new DevExpress.XtraEditors.TextEdit();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHXItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThirdCorp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wingridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkctr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkctr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillidcheck.Properties)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.txtSchDetail);
            this.layoutControl1.Controls.Add(this.txtTransBillID);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Controls.Add(this.txtHXItem);
            this.layoutControl1.Controls.Add(this.txtThirdCorp);
            this.layoutControl1.Controls.Add(this.txtSchType);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1559, 52);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSchDetail
            // 
            this.txtSchDetail.EditValue = "明细";
            this.txtSchDetail.Location = new System.Drawing.Point(1158, 12);
            this.txtSchDetail.Name = "txtSchDetail";
            this.txtSchDetail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtSchDetail.Properties.Appearance.Options.UseFont = true;
            this.txtSchDetail.Properties.AutoHeight = false;
            this.txtSchDetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSchDetail.Properties.Items.AddRange(new object[] {
            "明细",
            "未核销汇总"});
            this.txtSchDetail.Size = new System.Drawing.Size(100, 28);
            this.txtSchDetail.StyleController = this.layoutControl1;
            this.txtSchDetail.TabIndex = 59;
            // 
            // txtTransBillID
            // 
            this.txtTransBillID.Location = new System.Drawing.Point(973, 12);
            this.txtTransBillID.Name = "txtTransBillID";
            this.txtTransBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransBillID.Properties.Appearance.Options.UseFont = true;
            this.txtTransBillID.Size = new System.Drawing.Size(130, 26);
            this.txtTransBillID.StyleController = this.layoutControl1;
            this.txtTransBillID.TabIndex = 59;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(605, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(113, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 56;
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
            this.txtSendDate1.Size = new System.Drawing.Size(113, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(204, 12);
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
            this.txtSendDate2.Size = new System.Drawing.Size(114, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // txtHXItem
            // 
            this.txtHXItem.EditValue = "全部";
            this.txtHXItem.Location = new System.Drawing.Point(375, 12);
            this.txtHXItem.Name = "txtHXItem";
            this.txtHXItem.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("全部", "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("运费", "运费"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("代收款", "代收款")});
            this.txtHXItem.Size = new System.Drawing.Size(173, 28);
            this.txtHXItem.StyleController = this.layoutControl1;
            this.txtHXItem.TabIndex = 16;
            // 
            // txtThirdCorp
            // 
            this.txtThirdCorp.EditValue = "";
            this.txtThirdCorp.Location = new System.Drawing.Point(773, 12);
            this.txtThirdCorp.Name = "txtThirdCorp";
            this.txtThirdCorp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtThirdCorp.Properties.Appearance.Options.UseFont = true;
            this.txtThirdCorp.Properties.NullText = " ";
            this.txtThirdCorp.Size = new System.Drawing.Size(145, 26);
            this.txtThirdCorp.StyleController = this.layoutControl1;
            this.txtThirdCorp.TabIndex = 85;
            // 
            // txtSchType
            // 
            this.txtSchType.EditValue = "全部";
            this.txtSchType.Location = new System.Drawing.Point(1315, 12);
            this.txtSchType.Name = "txtSchType";
            this.txtSchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtSchType.Properties.Appearance.Options.UseFont = true;
            this.txtSchType.Properties.AutoHeight = false;
            this.txtSchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSchType.Properties.Items.AddRange(new object[] {
            "全部",
            "原单",
            "返程"});
            this.txtSchType.Size = new System.Drawing.Size(63, 28);
            this.txtSchType.StyleController = this.layoutControl1;
            this.txtSchType.TabIndex = 40;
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
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1559, 52);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(170, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(170, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(170, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "中转日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(170, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(140, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(140, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = " ~ ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(17, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1370, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(169, 32);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtHXItem;
            this.layoutControlItem2.CustomizationFormText = "状态";
            this.layoutControlItem2.Location = new System.Drawing.Point(310, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(230, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(230, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(230, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "核销项目";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtThirdCorp;
            this.layoutControlItem1.CustomizationFormText = "外转物流";
            this.layoutControlItem1.Location = new System.Drawing.Point(710, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(200, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(200, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(200, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "中转物流";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtTransBillID;
            this.layoutControlItem9.CustomizationFormText = "中转票号";
            this.layoutControlItem9.Location = new System.Drawing.Point(910, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(185, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(185, 32);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "中转票号";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtBillID;
            this.layoutControlItem8.CustomizationFormText = "票号";
            this.layoutControlItem8.Location = new System.Drawing.Point(540, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(170, 32);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(170, 32);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(170, 32);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "公司票号";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSchType;
            this.layoutControlItem7.CustomizationFormText = "类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(1250, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(120, 32);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(120, 32);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "票据类型";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtSchDetail;
            this.layoutControlItem5.CustomizationFormText = "查询类型";
            this.layoutControlItem5.Location = new System.Drawing.Point(1095, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(105, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(155, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "查询类型";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // labelCount
            // 
            this.labelCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelCount.Location = new System.Drawing.Point(86, 649);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(0, 19);
            this.labelCount.TabIndex = 22;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(12, 649);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 19);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "已选单数:";
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(1390, 68);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(80, 23);
            this.btnBack.TabIndex = 17;
            this.btnBack.Text = "中转核销";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1300, 68);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnUndoBack
            // 
            this.btnUndoBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUndoBack.Location = new System.Drawing.Point(1102, 67);
            this.btnUndoBack.Name = "btnUndoBack";
            this.btnUndoBack.Size = new System.Drawing.Size(113, 22);
            this.btnUndoBack.TabIndex = 17;
            this.btnUndoBack.Text = "撤销中转物流核销";
            this.btnUndoBack.Visible = false;
            this.btnUndoBack.Click += new System.EventHandler(this.btnUndoBack_Click);
            // 
            // labHJ
            // 
            this.labHJ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labHJ.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labHJ.Location = new System.Drawing.Point(963, 649);
            this.labHJ.Name = "labHJ";
            this.labHJ.Size = new System.Drawing.Size(70, 19);
            this.labHJ.TabIndex = 46;
            this.labHJ.Text = "应收合计:";
            // 
            // lblSelSumMoney
            // 
            this.lblSelSumMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelSumMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSelSumMoney.Location = new System.Drawing.Point(1037, 649);
            this.lblSelSumMoney.Name = "lblSelSumMoney";
            this.lblSelSumMoney.Size = new System.Drawing.Size(0, 19);
            this.lblSelSumMoney.TabIndex = 47;
            // 
            // lblSelSHF
            // 
            this.lblSelSHF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelSHF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSelSHF.Location = new System.Drawing.Point(650, 649);
            this.lblSelSHF.Name = "lblSelSHF";
            this.lblSelSHF.Size = new System.Drawing.Size(0, 19);
            this.lblSelSHF.TabIndex = 53;
            // 
            // labXZSH
            // 
            this.labXZSH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labXZSH.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labXZSH.Location = new System.Drawing.Point(556, 649);
            this.labXZSH.Name = "labXZSH";
            this.labXZSH.Size = new System.Drawing.Size(86, 19);
            this.labXZSH.TabIndex = 52;
            this.labXZSH.Text = "需支送货费:";
            // 
            // lblSelDZMoney
            // 
            this.lblSelDZMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelDZMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSelDZMoney.Location = new System.Drawing.Point(442, 649);
            this.lblSelDZMoney.Name = "lblSelDZMoney";
            this.lblSelDZMoney.Size = new System.Drawing.Size(0, 19);
            this.lblSelDZMoney.TabIndex = 51;
            // 
            // labXZ
            // 
            this.labXZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labXZ.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labXZ.Location = new System.Drawing.Point(366, 649);
            this.labXZ.Name = "labXZ";
            this.labXZ.Size = new System.Drawing.Size(70, 19);
            this.labXZ.TabIndex = 50;
            this.labXZ.Text = "需支运费:";
            // 
            // lblSelDSMoney
            // 
            this.lblSelDSMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelDSMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSelDSMoney.Location = new System.Drawing.Point(256, 649);
            this.lblSelDSMoney.Name = "lblSelDSMoney";
            this.lblSelDSMoney.Size = new System.Drawing.Size(0, 19);
            this.lblSelDSMoney.TabIndex = 49;
            // 
            // labXS
            // 
            this.labXS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labXS.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labXS.Location = new System.Drawing.Point(179, 649);
            this.labXS.Name = "labXS";
            this.labXS.Size = new System.Drawing.Size(70, 19);
            this.labXS.TabIndex = 48;
            this.labXS.Text = "需收运费:";
            // 
            // lblSelCommision
            // 
            this.lblSelCommision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSelCommision.Location = new System.Drawing.Point(827, 647);
            this.lblSelCommision.Name = "lblSelCommision";
            this.lblSelCommision.Size = new System.Drawing.Size(0, 19);
            this.lblSelCommision.TabIndex = 55;
            // 
            // labDS
            // 
            this.labDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labDS.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labDS.Location = new System.Drawing.Point(763, 647);
            this.labDS.Name = "labDS";
            this.labDS.Size = new System.Drawing.Size(54, 19);
            this.labDS.TabIndex = 54;
            this.labDS.Text = "代收款:";
            // 
            // wingridControl
            // 
            this.wingridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wingridControl.Location = new System.Drawing.Point(12, 97);
            this.wingridControl.MainView = this.gridView1;
            this.wingridControl.Name = "wingridControl";
            this.wingridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkctr1,
            this.chkctr2});
            this.wingridControl.Size = new System.Drawing.Size(1559, 536);
            this.wingridControl.TabIndex = 56;
            this.wingridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn01,
            this.gridColumn02,
            this.gridColumn03,
            this.gridColumn04,
            this.gridColumn05,
            this.gridColumn06,
            this.gridColumn07,
            this.gridColumn08,
            this.gridColumn09,
            this.gridColumn010,
            this.gridColumn011,
            this.gridColumn012,
            this.gridColumn013,
            this.gcCheck1,
            this.gridColumn015,
            this.gridColumn016,
            this.gcCheck2,
            this.gridColumn018,
            this.gridColumn019,
            this.gridColumn020,
            this.gridColumn021,
            this.gridColumn022,
            this.gridColumn023,
            this.gridColumn024});
            this.gridView1.GridControl = this.wingridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn01
            // 
            this.gridColumn01.Caption = "货物状态";
            this.gridColumn01.FieldName = "STATE";
            this.gridColumn01.Name = "gridColumn01";
            this.gridColumn01.Visible = true;
            this.gridColumn01.VisibleIndex = 0;
            this.gridColumn01.Width = 67;
            // 
            // gridColumn02
            // 
            this.gridColumn02.Caption = "票号";
            this.gridColumn02.FieldName = "BILLID";
            this.gridColumn02.Name = "gridColumn02";
            this.gridColumn02.Visible = true;
            this.gridColumn02.VisibleIndex = 1;
            this.gridColumn02.Width = 67;
            // 
            // gridColumn03
            // 
            this.gridColumn03.Caption = "货物名称";
            this.gridColumn03.FieldName = "FREIGHTNAME";
            this.gridColumn03.Name = "gridColumn03";
            this.gridColumn03.Visible = true;
            this.gridColumn03.VisibleIndex = 2;
            this.gridColumn03.Width = 67;
            // 
            // gridColumn04
            // 
            this.gridColumn04.Caption = "件数";
            this.gridColumn04.FieldName = "FREIGHTNUM";
            this.gridColumn04.Name = "gridColumn04";
            this.gridColumn04.Visible = true;
            this.gridColumn04.VisibleIndex = 3;
            this.gridColumn04.Width = 67;
            // 
            // gridColumn05
            // 
            this.gridColumn05.Caption = "运费方式";
            this.gridColumn05.FieldName = "PAYMENT";
            this.gridColumn05.Name = "gridColumn05";
            this.gridColumn05.Visible = true;
            this.gridColumn05.VisibleIndex = 4;
            this.gridColumn05.Width = 103;
            // 
            // gridColumn06
            // 
            this.gridColumn06.Caption = "中转日期";
            this.gridColumn06.FieldName = "ZZDATE";
            this.gridColumn06.Name = "gridColumn06";
            this.gridColumn06.Visible = true;
            this.gridColumn06.VisibleIndex = 5;
            this.gridColumn06.Width = 67;
            // 
            // gridColumn07
            // 
            this.gridColumn07.Caption = "中转公司";
            this.gridColumn07.FieldName = "ZZGSMC";
            this.gridColumn07.Name = "gridColumn07";
            this.gridColumn07.Visible = true;
            this.gridColumn07.VisibleIndex = 6;
            this.gridColumn07.Width = 64;
            // 
            // gridColumn08
            // 
            this.gridColumn08.Caption = "到达站";
            this.gridColumn08.FieldName = "SUBCITYNAME";
            this.gridColumn08.Name = "gridColumn08";
            this.gridColumn08.Visible = true;
            this.gridColumn08.VisibleIndex = 7;
            this.gridColumn08.Width = 48;
            // 
            // gridColumn09
            // 
            this.gridColumn09.Caption = "中转单号";
            this.gridColumn09.FieldName = "ZZGSPH";
            this.gridColumn09.Name = "gridColumn09";
            this.gridColumn09.Visible = true;
            this.gridColumn09.VisibleIndex = 8;
            this.gridColumn09.Width = 103;
            // 
            // gridColumn010
            // 
            this.gridColumn010.Caption = "中转费";
            this.gridColumn010.FieldName = "ZZCARRIAGE";
            this.gridColumn010.Name = "gridColumn010";
            this.gridColumn010.Visible = true;
            this.gridColumn010.VisibleIndex = 9;
            this.gridColumn010.Width = 48;
            // 
            // gridColumn011
            // 
            this.gridColumn011.Caption = "需收运费";
            this.gridColumn011.FieldName = "DSMONEY";
            this.gridColumn011.Name = "gridColumn011";
            this.gridColumn011.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            this.gridColumn011.Visible = true;
            this.gridColumn011.VisibleIndex = 10;
            this.gridColumn011.Width = 67;
            // 
            // gridColumn012
            // 
            this.gridColumn012.Caption = "需支运费";
            this.gridColumn012.FieldName = "DZMONEY";
            this.gridColumn012.Name = "gridColumn012";
            this.gridColumn012.Visible = true;
            this.gridColumn012.VisibleIndex = 11;
            this.gridColumn012.Width = 41;
            // 
            // gridColumn013
            // 
            this.gridColumn013.Caption = "需支送货费";
            this.gridColumn013.FieldName = "ZZSHF";
            this.gridColumn013.Name = "gridColumn013";
            this.gridColumn013.Visible = true;
            this.gridColumn013.VisibleIndex = 12;
            this.gridColumn013.Width = 47;
            // 
            // gcCheck1
            // 
            this.gcCheck1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCheck1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcCheck1.Caption = "运费";
            this.gcCheck1.ColumnEdit = this.chkctr1;
            this.gcCheck1.FieldName = "CHECK1";
            this.gcCheck1.MaxWidth = 80;
            this.gcCheck1.MinWidth = 80;
            this.gcCheck1.Name = "gcCheck1";
            this.gcCheck1.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gcCheck1.Visible = true;
            this.gcCheck1.VisibleIndex = 13;
            this.gcCheck1.Width = 80;
            // 
            // chkctr1
            // 
            this.chkctr1.Appearance.Options.UseTextOptions = true;
            this.chkctr1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkctr1.AutoHeight = false;
            this.chkctr1.Caption = "Check1";
            this.chkctr1.Name = "chkctr1";
            this.chkctr1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chkctr1.CheckedChanged += new System.EventHandler(this.gridView1_Click);
            // 
            // gridColumn015
            // 
            this.gridColumn015.Caption = "运费核销";
            this.gridColumn015.FieldName = "YFBACKSTATE";
            this.gridColumn015.Name = "gridColumn015";
            this.gridColumn015.Visible = true;
            this.gridColumn015.VisibleIndex = 14;
            this.gridColumn015.Width = 31;
            // 
            // gridColumn016
            // 
            this.gridColumn016.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn016.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn016.Caption = "代收款";
            this.gridColumn016.FieldName = "DSCOMMISION";
            this.gridColumn016.MaxWidth = 80;
            this.gridColumn016.MinWidth = 80;
            this.gridColumn016.Name = "gridColumn016";
            this.gridColumn016.Visible = true;
            this.gridColumn016.VisibleIndex = 15;
            this.gridColumn016.Width = 80;
            // 
            // gcCheck2
            // 
            this.gcCheck2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCheck2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcCheck2.Caption = "货款";
            this.gcCheck2.ColumnEdit = this.chkctr2;
            this.gcCheck2.FieldName = "CHECK2";
            this.gcCheck2.MaxWidth = 80;
            this.gcCheck2.MinWidth = 80;
            this.gcCheck2.Name = "gcCheck2";
            this.gcCheck2.Visible = true;
            this.gcCheck2.VisibleIndex = 16;
            this.gcCheck2.Width = 80;
            // 
            // chkctr2
            // 
            this.chkctr2.AutoHeight = false;
            this.chkctr2.Caption = "Check2";
            this.chkctr2.Name = "chkctr2";
            this.chkctr2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chkctr2.CheckedChanged += new System.EventHandler(this.gridView1_Click);
            // 
            // gridColumn018
            // 
            this.gridColumn018.Caption = "代收核销";
            this.gridColumn018.FieldName = "HKBACKSTATE";
            this.gridColumn018.Name = "gridColumn018";
            this.gridColumn018.Visible = true;
            this.gridColumn018.VisibleIndex = 17;
            this.gridColumn018.Width = 73;
            // 
            // gridColumn019
            // 
            this.gridColumn019.Caption = "原单";
            this.gridColumn019.FieldName = "ISYD";
            this.gridColumn019.Name = "gridColumn019";
            this.gridColumn019.Visible = true;
            this.gridColumn019.VisibleIndex = 18;
            this.gridColumn019.Width = 88;
            // 
            // gridColumn020
            // 
            this.gridColumn020.Caption = "类型";
            this.gridColumn020.FieldName = "CZTYPE";
            this.gridColumn020.MaxWidth = 80;
            this.gridColumn020.MinWidth = 80;
            this.gridColumn020.Name = "gridColumn020";
            this.gridColumn020.Visible = true;
            this.gridColumn020.VisibleIndex = 19;
            this.gridColumn020.Width = 80;
            // 
            // gridColumn021
            // 
            this.gridColumn021.Caption = "运费核销时间";
            this.gridColumn021.FieldName = "YFBACKTIME";
            this.gridColumn021.Name = "gridColumn021";
            this.gridColumn021.Visible = true;
            this.gridColumn021.VisibleIndex = 20;
            this.gridColumn021.Width = 69;
            // 
            // gridColumn022
            // 
            this.gridColumn022.Caption = "货款核销时间";
            this.gridColumn022.FieldName = "HKBACKTIME";
            this.gridColumn022.Name = "gridColumn022";
            this.gridColumn022.Visible = true;
            this.gridColumn022.VisibleIndex = 21;
            this.gridColumn022.Width = 47;
            // 
            // gridColumn023
            // 
            this.gridColumn023.Caption = "运费核销人";
            this.gridColumn023.FieldName = "YFBACKOPER";
            this.gridColumn023.Name = "gridColumn023";
            this.gridColumn023.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn023.Width = 31;
            // 
            // gridColumn024
            // 
            this.gridColumn024.Caption = "货款核销人";
            this.gridColumn024.FieldName = "HKBACKOPER";
            this.gridColumn024.Name = "gridColumn024";
            this.gridColumn024.Width = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(13, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 14);
            this.label2.TabIndex = 58;
            this.label2.Text = "输入票号快速选择:";
            // 
            // txtBillidcheck
            // 
            this.txtBillidcheck.EditValue = "";
            this.txtBillidcheck.Location = new System.Drawing.Point(126, 64);
            this.txtBillidcheck.Name = "txtBillidcheck";
            this.txtBillidcheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillidcheck.Properties.Appearance.Options.UseFont = true;
            this.txtBillidcheck.Size = new System.Drawing.Size(123, 26);
            this.txtBillidcheck.TabIndex = 57;
            this.txtBillidcheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillidcheck_KeyDown);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 97);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = false;
            this.winGridView1.Size = new System.Drawing.Size(1559, 536);
            this.winGridView1.TabIndex = 59;
            this.winGridView1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1480, 68);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 23);
            this.btnExport.TabIndex = 60;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // FrmThirdFeeBackNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1583, 680);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.txtBillidcheck);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.wingridControl);
            this.Controls.Add(this.lblSelCommision);
            this.Controls.Add(this.labDS);
            this.Controls.Add(this.lblSelSHF);
            this.Controls.Add(this.labXZSH);
            this.Controls.Add(this.lblSelDZMoney);
            this.Controls.Add(this.labXZ);
            this.Controls.Add(this.lblSelDSMoney);
            this.Controls.Add(this.labXS);
            this.Controls.Add(this.lblSelSumMoney);
            this.Controls.Add(this.labHJ);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnUndoBack);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmThirdFeeBackNew";
            this.Text = "中转核销(旧)";
            this.Load += new System.EventHandler(this.FrmThirdFeeBack_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSchDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHXItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThirdCorp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wingridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkctr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkctr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillidcheck.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnUndoBack;
        private DevExpress.XtraEditors.RadioGroup txtHXItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labHJ;
        private DevExpress.XtraEditors.LabelControl lblSelSumMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lblSelSHF;
        private DevExpress.XtraEditors.LabelControl labXZSH;
        private DevExpress.XtraEditors.LabelControl lblSelDZMoney;
        private DevExpress.XtraEditors.LabelControl labXZ;
        private DevExpress.XtraEditors.LabelControl lblSelDSMoney;
        private DevExpress.XtraEditors.LabelControl labXS;
        private DevExpress.XtraEditors.LabelControl lblSelCommision;
        private DevExpress.XtraEditors.LabelControl labDS;
        private DevExpress.XtraEditors.TextEdit txtThirdCorp;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txtTransBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit txtSchType;
        private DevExpress.XtraGrid.GridControl wingridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn05;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn09;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn07;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkctr1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn08;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn010;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn011;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkctr2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn012;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn013;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn015;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn021;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn023;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn016;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn018;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn022;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn024;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn019;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn020;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn02;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn01;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn06;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtBillidcheck;
        private DevExpress.XtraEditors.ComboBoxEdit txtSchDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn03;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn04;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
