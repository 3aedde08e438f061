namespace Zendator.LMS.UI
{
    partial class FrmEditTicket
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.txtComplainContent = new DevExpress.XtraEditors.MemoEdit();
            this.txtStationID = new Zendator.LMS.UI.UserStation();
            this.txtAuditTime = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditOper = new DevExpress.XtraEditors.TextEdit();
            this.txtAddTime = new DevExpress.XtraEditors.TextEdit();
            this.txtAddOper = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtPlanDealDate = new DevExpress.XtraEditors.DateEdit();
            this.txtFactDealDate = new DevExpress.XtraEditors.DateEdit();
            this.txtTicketMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.txtTicketType = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtTicketItem = new CustomGridLookUpEdit();
            this.customGridView1 = new CustomGridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblTicketNo = new DevExpress.XtraEditors.LabelControl();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.lblCZ = new DevExpress.XtraEditors.LabelControl();
            this.btnComplain = new DevExpress.XtraEditors.SimpleButton();
            this.btnReject = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplainContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditOper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddOper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanDealDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanDealDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactDealDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactDealDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(260, 499);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(584, 499);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(110, 496);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 494);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 496);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Controls.Add(this.txtComplainContent);
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtAuditTime);
            this.layoutControl1.Controls.Add(this.txtAuditOper);
            this.layoutControl1.Controls.Add(this.txtAddTime);
            this.layoutControl1.Controls.Add(this.txtAddOper);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtPlanDealDate);
            this.layoutControl1.Controls.Add(this.txtFactDealDate);
            this.layoutControl1.Controls.Add(this.txtTicketMoney);
            this.layoutControl1.Controls.Add(this.txtReason);
            this.layoutControl1.Controls.Add(this.txtTicketType);
            this.layoutControl1.Controls.Add(this.txtTicketItem);
            this.layoutControl1.Location = new System.Drawing.Point(13, 51);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(653, 429);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(87, 345);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(554, 72);
            this.txtMemo.StyleController = this.layoutControl1;
            this.txtMemo.TabIndex = 19;
            // 
            // txtComplainContent
            // 
            this.txtComplainContent.Location = new System.Drawing.Point(87, 212);
            this.txtComplainContent.Name = "txtComplainContent";
            this.txtComplainContent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtComplainContent.Properties.Appearance.Options.UseFont = true;
            this.txtComplainContent.Properties.ReadOnly = true;
            this.txtComplainContent.Size = new System.Drawing.Size(554, 129);
            this.txtComplainContent.StyleController = this.layoutControl1;
            this.txtComplainContent.TabIndex = 18;
            // 
            // txtStationID
            // 
            this.txtStationID.BackColor = System.Drawing.Color.Transparent;
            this.txtStationID.BelongStationID = null;
            this.txtStationID.ContainSubCity = null;
            this.txtStationID.CurUserID = null;
            this.txtStationID.CustomBelongHQ = null;
            this.txtStationID.CustomIsValid = null;
            this.txtStationID.CustomStationValue = "";
            this.txtStationID.CustomSType = null;
            this.txtStationID.FPType = null;
            this.txtStationID.Location = new System.Drawing.Point(497, 12);
            this.txtStationID.Margin = new System.Windows.Forms.Padding(0);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.OnlySideOutStation = null;
            this.txtStationID.Size = new System.Drawing.Size(144, 27);
            this.txtStationID.TabIndex = 17;
            // 
            // txtAuditTime
            // 
            this.txtAuditTime.Enabled = false;
            this.txtAuditTime.Location = new System.Drawing.Point(497, 182);
            this.txtAuditTime.Name = "txtAuditTime";
            this.txtAuditTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAuditTime.Properties.Appearance.Options.UseFont = true;
            this.txtAuditTime.Properties.ReadOnly = true;
            this.txtAuditTime.Size = new System.Drawing.Size(144, 26);
            this.txtAuditTime.StyleController = this.layoutControl1;
            this.txtAuditTime.TabIndex = 12;
            // 
            // txtAuditOper
            // 
            this.txtAuditOper.Enabled = false;
            this.txtAuditOper.Location = new System.Drawing.Point(497, 152);
            this.txtAuditOper.Name = "txtAuditOper";
            this.txtAuditOper.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAuditOper.Properties.Appearance.Options.UseFont = true;
            this.txtAuditOper.Properties.ReadOnly = true;
            this.txtAuditOper.Size = new System.Drawing.Size(144, 26);
            this.txtAuditOper.StyleController = this.layoutControl1;
            this.txtAuditOper.TabIndex = 11;
            // 
            // txtAddTime
            // 
            this.txtAddTime.Enabled = false;
            this.txtAddTime.Location = new System.Drawing.Point(292, 182);
            this.txtAddTime.Name = "txtAddTime";
            this.txtAddTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddTime.Properties.Appearance.Options.UseFont = true;
            this.txtAddTime.Properties.ReadOnly = true;
            this.txtAddTime.Size = new System.Drawing.Size(126, 26);
            this.txtAddTime.StyleController = this.layoutControl1;
            this.txtAddTime.TabIndex = 10;
            // 
            // txtAddOper
            // 
            this.txtAddOper.Enabled = false;
            this.txtAddOper.Location = new System.Drawing.Point(292, 152);
            this.txtAddOper.Name = "txtAddOper";
            this.txtAddOper.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddOper.Properties.Appearance.Options.UseFont = true;
            this.txtAddOper.Properties.ReadOnly = true;
            this.txtAddOper.Size = new System.Drawing.Size(126, 26);
            this.txtAddOper.StyleController = this.layoutControl1;
            this.txtAddOper.TabIndex = 9;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(87, 43);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(126, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 4;
            // 
            // txtPlanDealDate
            // 
            this.txtPlanDealDate.EditValue = null;
            this.txtPlanDealDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPlanDealDate.Location = new System.Drawing.Point(292, 43);
            this.txtPlanDealDate.Name = "txtPlanDealDate";
            this.txtPlanDealDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPlanDealDate.Properties.Appearance.Options.UseFont = true;
            this.txtPlanDealDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPlanDealDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPlanDealDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtPlanDealDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtPlanDealDate.Size = new System.Drawing.Size(126, 26);
            this.txtPlanDealDate.StyleController = this.layoutControl1;
            this.txtPlanDealDate.TabIndex = 7;
            // 
            // txtFactDealDate
            // 
            this.txtFactDealDate.EditValue = null;
            this.txtFactDealDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtFactDealDate.Location = new System.Drawing.Point(497, 43);
            this.txtFactDealDate.Name = "txtFactDealDate";
            this.txtFactDealDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFactDealDate.Properties.Appearance.Options.UseFont = true;
            this.txtFactDealDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFactDealDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFactDealDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtFactDealDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtFactDealDate.Size = new System.Drawing.Size(144, 26);
            this.txtFactDealDate.StyleController = this.layoutControl1;
            this.txtFactDealDate.TabIndex = 8;
            // 
            // txtTicketMoney
            // 
            this.txtTicketMoney.EditValue = "";
            this.txtTicketMoney.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtTicketMoney.Location = new System.Drawing.Point(87, 152);
            this.txtTicketMoney.Name = "txtTicketMoney";
            this.txtTicketMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 26F);
            this.txtTicketMoney.Properties.Appearance.Options.UseFont = true;
            this.txtTicketMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTicketMoney.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTicketMoney.Size = new System.Drawing.Size(126, 48);
            this.txtTicketMoney.StyleController = this.layoutControl1;
            this.txtTicketMoney.TabIndex = 5;
            this.txtTicketMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTicketMoney_KeyPress);
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(87, 73);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReason.Properties.Appearance.Options.UseFont = true;
            this.txtReason.Size = new System.Drawing.Size(554, 75);
            this.txtReason.StyleController = this.layoutControl1;
            this.txtReason.TabIndex = 6;
            // 
            // txtTicketType
            // 
            this.txtTicketType.DisableAddNew = false;
            this.txtTicketType.Location = new System.Drawing.Point(87, 12);
            this.txtTicketType.Name = "txtTicketType";
            this.txtTicketType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTicketType.Properties.Appearance.Options.UseFont = true;
            this.txtTicketType.Properties.AutoComplete = false;
            this.txtTicketType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTicketType.Properties.ImmediatePopup = true;
            this.txtTicketType.Properties.NullText = "";
            this.txtTicketType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtTicketType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtTicketType.Properties.View = this.customGridLookUpEdit1View;
            this.txtTicketType.Size = new System.Drawing.Size(126, 26);
            this.txtTicketType.StyleController = this.layoutControl1;
            this.txtTicketType.TabIndex = 1;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtTicketItem
            // 
            this.txtTicketItem.DisableAddNew = false;
            this.txtTicketItem.Location = new System.Drawing.Point(292, 12);
            this.txtTicketItem.Name = "txtTicketItem";
            this.txtTicketItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTicketItem.Properties.Appearance.Options.UseFont = true;
            this.txtTicketItem.Properties.AutoComplete = false;
            this.txtTicketItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTicketItem.Properties.ImmediatePopup = true;
            this.txtTicketItem.Properties.NullText = "";
            this.txtTicketItem.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtTicketItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtTicketItem.Properties.View = this.customGridView1;
            this.txtTicketItem.Size = new System.Drawing.Size(126, 26);
            this.txtTicketItem.StyleController = this.layoutControl1;
            this.txtTicketItem.TabIndex = 2;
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
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem13});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(653, 429);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtTicketType;
            this.layoutControlItem1.CustomizationFormText = "罚单种类";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(205, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "罚单种类";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtBillID;
            this.layoutControlItem4.CustomizationFormText = "票号";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(205, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "票号";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtReason;
            this.layoutControlItem6.CustomizationFormText = "处罚原因";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(633, 79);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "处罚原因";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtTicketItem;
            this.layoutControlItem2.CustomizationFormText = "罚单项目";
            this.layoutControlItem2.Location = new System.Drawing.Point(205, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(205, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "罚单项目";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtPlanDealDate;
            this.layoutControlItem7.CustomizationFormText = "应完成时间";
            this.layoutControlItem7.Location = new System.Drawing.Point(205, 31);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(205, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "应完成时间";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtFactDealDate;
            this.layoutControlItem8.CustomizationFormText = "实际完成时间";
            this.layoutControlItem8.Location = new System.Drawing.Point(410, 31);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(223, 30);
            this.layoutControlItem8.Text = "实际完成时间";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtTicketMoney;
            this.layoutControlItem5.CustomizationFormText = "罚款金额";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(169, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(205, 60);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "罚款金额";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtAddTime;
            this.layoutControlItem10.CustomizationFormText = "录入时间";
            this.layoutControlItem10.Location = new System.Drawing.Point(205, 170);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(205, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "录入时间";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtStationID;
            this.layoutControlItem3.CustomizationFormText = "处罚网点";
            this.layoutControlItem3.Location = new System.Drawing.Point(410, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(223, 31);
            this.layoutControlItem3.Text = "处罚网点";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtAddOper;
            this.layoutControlItem9.CustomizationFormText = "录入人";
            this.layoutControlItem9.Location = new System.Drawing.Point(205, 140);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(205, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "录入人";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtAuditOper;
            this.layoutControlItem11.CustomizationFormText = "复核人";
            this.layoutControlItem11.Location = new System.Drawing.Point(410, 140);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(223, 30);
            this.layoutControlItem11.Text = "复核人";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtAuditTime;
            this.layoutControlItem12.CustomizationFormText = "复核时间";
            this.layoutControlItem12.Location = new System.Drawing.Point(410, 170);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(223, 30);
            this.layoutControlItem12.Text = "复核时间";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtComplainContent;
            this.layoutControlItem14.CustomizationFormText = "申诉过程";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(633, 133);
            this.layoutControlItem14.Text = "申诉过程";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtMemo;
            this.layoutControlItem13.CustomizationFormText = "申诉/驳回";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 333);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(633, 76);
            this.layoutControlItem13.Text = "申诉/驳回";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Underline);
            this.labelControl1.Location = new System.Drawing.Point(236, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(144, 29);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "网点考核罚单";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus.Location = new System.Drawing.Point(485, 13);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(48, 19);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "未复核";
            // 
            // lblTicketNo
            // 
            this.lblTicketNo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblTicketNo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTicketNo.Location = new System.Drawing.Point(13, 27);
            this.lblTicketNo.Name = "lblTicketNo";
            this.lblTicketNo.Size = new System.Drawing.Size(30, 18);
            this.lblTicketNo.TabIndex = 9;
            this.lblTicketNo.Text = "单号";
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAudit.Location = new System.Drawing.Point(13, 510);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 10;
            this.btnAudit.Text = "复核";
            this.btnAudit.Visible = false;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemove.Location = new System.Drawing.Point(94, 510);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 10;
            this.btnRemove.Text = "冲正";
            this.btnRemove.Visible = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(503, 499);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblCZ
            // 
            this.lblCZ.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCZ.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCZ.Location = new System.Drawing.Point(560, 13);
            this.lblCZ.Name = "lblCZ";
            this.lblCZ.Size = new System.Drawing.Size(94, 19);
            this.lblCZ.TabIndex = 11;
            this.lblCZ.Text = "labelControl2";
            // 
            // btnComplain
            // 
            this.btnComplain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnComplain.Enabled = false;
            this.btnComplain.Location = new System.Drawing.Point(341, 499);
            this.btnComplain.Name = "btnComplain";
            this.btnComplain.Size = new System.Drawing.Size(75, 23);
            this.btnComplain.TabIndex = 10;
            this.btnComplain.Text = "提交申诉";
            this.btnComplain.Click += new System.EventHandler(this.btnComplain_Click);
            // 
            // btnReject
            // 
            this.btnReject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReject.Enabled = false;
            this.btnReject.Location = new System.Drawing.Point(422, 499);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(75, 23);
            this.btnReject.TabIndex = 10;
            this.btnReject.Text = "驳回申诉";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // FrmEditTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 534);
            this.Controls.Add(this.lblCZ);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.btnComplain);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.lblTicketNo);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditTicket";
            this.Text = "考核罚单";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lblTicketNo, 0);
            this.Controls.SetChildIndex(this.btnAudit, 0);
            this.Controls.SetChildIndex(this.btnRemove, 0);
            this.Controls.SetChildIndex(this.btnComplain, 0);
            this.Controls.SetChildIndex(this.btnReject, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.lblCZ, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplainContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditOper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddOper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanDealDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanDealDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactDealDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactDealDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTicketItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.DateEdit txtPlanDealDate;
        private DevExpress.XtraEditors.DateEdit txtFactDealDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtTicketMoney;
        private DevExpress.XtraEditors.TextEdit txtAuditTime;
        private DevExpress.XtraEditors.TextEdit txtAuditOper;
        private DevExpress.XtraEditors.TextEdit txtAddTime;
        private DevExpress.XtraEditors.TextEdit txtAddOper;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private Zendator.LMS.UI.UserStation txtStationID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblTicketNo;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private CustomGridLookUpEdit txtTicketType;
        private CustomGridView customGridLookUpEdit1View;
        private CustomGridLookUpEdit txtTicketItem;
        private CustomGridView customGridView1;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.LabelControl lblCZ;
        private DevExpress.XtraEditors.SimpleButton btnComplain;
        private DevExpress.XtraEditors.SimpleButton btnReject;
        private DevExpress.XtraEditors.MemoEdit txtComplainContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    }
}
