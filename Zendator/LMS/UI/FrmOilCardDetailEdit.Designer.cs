namespace Zendator.LMS.UI
{
    partial class FrmOilCardDetailEdit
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtOilCardBalance = new DevExpress.XtraEditors.TextEdit();
            this.txtCardType = new DevExpress.XtraEditors.TextEdit();
            this.txtOilCardID = new DevExpress.XtraEditors.TextEdit();
            this.txtMileage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.EDate = new DevExpress.XtraEditors.DateEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtCostFee = new DevExpress.XtraEditors.TextEdit();
            this.txtOilCard = new DevExpress.XtraEditors.TextEdit();
            this.txtOilType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.aa = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCZ = new DevExpress.XtraEditors.SimpleButton();
            this.txtTaskSum = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtTaskCe = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOilCardBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOilCardID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMileage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOilCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOilType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskCe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(98, 430);
            this.btnOK.TabIndex = 6;
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(357, 430);
            this.btnCancel.TabIndex = 7;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 430);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(3, 444);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(169, 443);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtTaskCe);
            this.layoutControl1.Controls.Add(this.txtTaskSum);
            this.layoutControl1.Controls.Add(this.txtOilCardBalance);
            this.layoutControl1.Controls.Add(this.txtCardType);
            this.layoutControl1.Controls.Add(this.txtOilCardID);
            this.layoutControl1.Controls.Add(this.txtMileage);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.txtAmount);
            this.layoutControl1.Controls.Add(this.txtPrice);
            this.layoutControl1.Controls.Add(this.EDate);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.txtCostFee);
            this.layoutControl1.Controls.Add(this.txtOilCard);
            this.layoutControl1.Controls.Add(this.txtOilType);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(425, 405);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtOilCardBalance
            // 
            this.txtOilCardBalance.Location = new System.Drawing.Point(287, 164);
            this.txtOilCardBalance.Name = "txtOilCardBalance";
            this.txtOilCardBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtOilCardBalance.Properties.Appearance.Options.UseFont = true;
            this.txtOilCardBalance.Properties.ReadOnly = true;
            this.txtOilCardBalance.Size = new System.Drawing.Size(126, 36);
            this.txtOilCardBalance.StyleController = this.layoutControl1;
            this.txtOilCardBalance.TabIndex = 20;
            // 
            // txtCardType
            // 
            this.txtCardType.Location = new System.Drawing.Point(85, 164);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtCardType.Properties.Appearance.Options.UseFont = true;
            this.txtCardType.Properties.ReadOnly = true;
            this.txtCardType.Size = new System.Drawing.Size(125, 36);
            this.txtCardType.StyleController = this.layoutControl1;
            this.txtCardType.TabIndex = 19;
            // 
            // txtOilCardID
            // 
            this.txtOilCardID.Location = new System.Drawing.Point(85, 124);
            this.txtOilCardID.Name = "txtOilCardID";
            this.txtOilCardID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtOilCardID.Properties.Appearance.Options.UseFont = true;
            this.txtOilCardID.Properties.ReadOnly = true;
            this.txtOilCardID.Size = new System.Drawing.Size(328, 36);
            this.txtOilCardID.StyleController = this.layoutControl1;
            this.txtOilCardID.TabIndex = 18;
            // 
            // txtMileage
            // 
            this.txtMileage.Location = new System.Drawing.Point(85, 309);
            this.txtMileage.Name = "txtMileage";
            this.txtMileage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtMileage.Properties.Appearance.Options.UseFont = true;
            this.txtMileage.Size = new System.Drawing.Size(328, 36);
            this.txtMileage.StyleController = this.layoutControl1;
            this.txtMileage.TabIndex = 17;
            this.txtMileage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMileage_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.labelControl3.Location = new System.Drawing.Point(237, 244);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(176, 21);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 16;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.labelControl2.Location = new System.Drawing.Point(124, 244);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(109, 21);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 15;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.labelControl1.Location = new System.Drawing.Point(12, 244);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 21);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 14;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(287, 269);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(126, 36);
            this.txtAmount.StyleController = this.layoutControl1;
            this.txtAmount.TabIndex = 12;
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(322, 44);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtPrice.Properties.Appearance.Options.UseFont = true;
            this.txtPrice.Properties.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(91, 36);
            this.txtPrice.StyleController = this.layoutControl1;
            this.txtPrice.TabIndex = 11;
            // 
            // EDate
            // 
            this.EDate.EditValue = "";
            this.EDate.Enabled = false;
            this.EDate.Location = new System.Drawing.Point(85, 12);
            this.EDate.Name = "EDate";
            this.EDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.EDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.EDate.Properties.Appearance.Options.UseBackColor = true;
            this.EDate.Properties.Appearance.Options.UseFont = true;
            this.EDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.EDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.EDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.EDate.Size = new System.Drawing.Size(328, 28);
            this.EDate.StyleController = this.layoutControl1;
            this.EDate.TabIndex = 4;
            this.EDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EDate_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(85, 349);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AcceptsReturn = false;
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(328, 44);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 5;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemark_KeyDown);
            // 
            // txtCostFee
            // 
            this.txtCostFee.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtCostFee.Location = new System.Drawing.Point(85, 269);
            this.txtCostFee.Name = "txtCostFee";
            this.txtCostFee.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtCostFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostFee.Properties.Appearance.Options.UseFont = true;
            this.txtCostFee.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCostFee.Properties.NullText = "0";
            this.txtCostFee.Size = new System.Drawing.Size(125, 36);
            this.txtCostFee.StyleController = this.layoutControl1;
            this.txtCostFee.TabIndex = 3;
            this.txtCostFee.EditValueChanged += new System.EventHandler(this.txtCostFee_EditValueChanged);
            this.txtCostFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCostFee_KeyDown);
            this.txtCostFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostFee_KeyPress);
            // 
            // txtOilCard
            // 
            this.txtOilCard.Location = new System.Drawing.Point(85, 84);
            this.txtOilCard.Name = "txtOilCard";
            this.txtOilCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtOilCard.Properties.Appearance.Options.UseFont = true;
            this.txtOilCard.Size = new System.Drawing.Size(328, 36);
            this.txtOilCard.StyleController = this.layoutControl1;
            this.txtOilCard.TabIndex = 0;
            this.txtOilCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOilCard_KeyDown);
            this.txtOilCard.Leave += new System.EventHandler(this.txtOilCard_Leave);
            // 
            // txtOilType
            // 
            this.txtOilType.EditValue = "";
            this.txtOilType.Location = new System.Drawing.Point(85, 44);
            this.txtOilType.Name = "txtOilType";
            this.txtOilType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtOilType.Properties.Appearance.Options.UseFont = true;
            this.txtOilType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOilType.Properties.NullText = "";
            this.txtOilType.Size = new System.Drawing.Size(160, 36);
            this.txtOilType.StyleController = this.layoutControl1;
            this.txtOilType.TabIndex = 2;
            this.txtOilType.EditValueChanged += new System.EventHandler(this.txtOilType_EditValueChanged);
            this.txtOilType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOilType_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.aa,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(425, 405);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtCostFee;
            this.layoutControlItem3.CustomizationFormText = "费用金额";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 257);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(202, 40);
            this.layoutControlItem3.Text = "加油金额";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtRemark;
            this.layoutControlItem4.CustomizationFormText = "备注";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 337);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(405, 48);
            this.layoutControlItem4.Text = "备\u3000\u3000注";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(70, 14);
            // 
            // aa
            // 
            this.aa.Control = this.txtOilCard;
            this.aa.CustomizationFormText = "设置对象";
            this.aa.Location = new System.Drawing.Point(0, 72);
            this.aa.Name = "aa";
            this.aa.Size = new System.Drawing.Size(405, 40);
            this.aa.Text = "油卡编号";
            this.aa.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.EDate;
            this.layoutControlItem2.CustomizationFormText = "截止日期";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(405, 32);
            this.layoutControlItem2.Text = "加油日期";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtOilType;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(237, 40);
            this.layoutControlItem1.Text = "油品类型";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtPrice;
            this.layoutControlItem5.CustomizationFormText = "油品单价";
            this.layoutControlItem5.Location = new System.Drawing.Point(237, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(168, 40);
            this.layoutControlItem5.Text = "油品单价";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl1;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(112, 25);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labelControl2;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(112, 232);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(113, 25);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.labelControl3;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(225, 232);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(180, 25);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtAmount;
            this.layoutControlItem7.CustomizationFormText = "加油数量(升)";
            this.layoutControlItem7.Location = new System.Drawing.Point(202, 257);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(203, 40);
            this.layoutControlItem7.Text = "加油数量(升)";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtMileage;
            this.layoutControlItem6.CustomizationFormText = "里程数";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 297);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(405, 40);
            this.layoutControlItem6.Text = "里程数";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtOilCardID;
            this.layoutControlItem8.CustomizationFormText = "油卡串号";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(405, 40);
            this.layoutControlItem8.Text = "油卡串号";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtCardType;
            this.layoutControlItem12.CustomizationFormText = "油卡类型";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(202, 40);
            this.layoutControlItem12.Text = "油卡类型";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtOilCardBalance;
            this.layoutControlItem13.CustomizationFormText = "卡内余额";
            this.layoutControlItem13.Location = new System.Drawing.Point(202, 152);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(203, 40);
            this.layoutControlItem13.Text = "卡内余额";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(70, 14);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(265, 430);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCZ
            // 
            this.btnCZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCZ.Location = new System.Drawing.Point(170, 430);
            this.btnCZ.Name = "btnCZ";
            this.btnCZ.Size = new System.Drawing.Size(75, 23);
            this.btnCZ.TabIndex = 9;
            this.btnCZ.Text = "冲正";
            this.btnCZ.Click += new System.EventHandler(this.btnCZ_Click);
            // 
            // txtTaskSum
            // 
            this.txtTaskSum.Location = new System.Drawing.Point(85, 204);
            this.txtTaskSum.Name = "txtTaskSum";
            this.txtTaskSum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtTaskSum.Properties.Appearance.Options.UseFont = true;
            this.txtTaskSum.Properties.ReadOnly = true;
            this.txtTaskSum.Size = new System.Drawing.Size(125, 36);
            this.txtTaskSum.StyleController = this.layoutControl1;
            this.txtTaskSum.TabIndex = 21;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtTaskSum;
            this.layoutControlItem14.CustomizationFormText = "任务量";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(202, 40);
            this.layoutControlItem14.Text = "任务量";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(70, 14);
            // 
            // txtTaskCe
            // 
            this.txtTaskCe.Location = new System.Drawing.Point(287, 204);
            this.txtTaskCe.Name = "txtTaskCe";
            this.txtTaskCe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtTaskCe.Properties.Appearance.Options.UseFont = true;
            this.txtTaskCe.Properties.ReadOnly = true;
            this.txtTaskCe.Size = new System.Drawing.Size(126, 36);
            this.txtTaskCe.StyleController = this.layoutControl1;
            this.txtTaskCe.TabIndex = 22;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtTaskCe;
            this.layoutControlItem15.CustomizationFormText = "差额任务";
            this.layoutControlItem15.Location = new System.Drawing.Point(202, 192);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(203, 40);
            this.layoutControlItem15.Text = "差额任务";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(70, 14);
            // 
            // FrmOilCardDetailEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 465);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnCZ);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmOilCardDetailEdit";
            this.Text = "加油管理";
            this.Activated += new System.EventHandler(this.FrmOilCardDetailEdit_Activated);
            this.Load += new System.EventHandler(this.FrmOilCardDetailEdit_Load);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCZ, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOilCardBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOilCardID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMileage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOilCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOilType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaskCe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtCostFee;
        private DevExpress.XtraEditors.DateEdit EDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem aa;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.TextEdit txtOilCard;
        private DevExpress.XtraEditors.LookUpEdit txtOilType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtMileage;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtOilCardID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCZ;
        private DevExpress.XtraEditors.TextEdit txtCardType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txtOilCardBalance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txtTaskCe;
        private DevExpress.XtraEditors.TextEdit txtTaskSum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
