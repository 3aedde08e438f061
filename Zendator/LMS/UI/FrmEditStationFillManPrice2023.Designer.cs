namespace Zendator.LMS.UI
{
    partial class FrmEditStationFillManPrice2023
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtUserID = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_100 = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_200 = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_300 = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_400 = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_500 = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_600 = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_700 = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_800 = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_900 = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_1000 = new DevExpress.XtraEditors.TextEdit();
            this.txtWeightPrice_1001 = new DevExpress.XtraEditors.TextEdit();
            this.txtStartPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtFreightNumPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtIsPriceLimit = new DevExpress.XtraEditors.RadioGroup();
            this.txtIsEnableCost = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnSaveData = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtBulkPrice_10 = new DevExpress.XtraEditors.TextEdit();
            this.txtBulkPrice_9 = new DevExpress.XtraEditors.TextEdit();
            this.txtBulkPrice_8 = new DevExpress.XtraEditors.TextEdit();
            this.txtBulkPrice_7 = new DevExpress.XtraEditors.TextEdit();
            this.txtBulkPrice_6 = new DevExpress.XtraEditors.TextEdit();
            this.txtBulkPrice_1 = new DevExpress.XtraEditors.TextEdit();
            this.txtBulkPrice_2 = new DevExpress.XtraEditors.TextEdit();
            this.txtBulkPrice_3 = new DevExpress.XtraEditors.TextEdit();
            this.txtBulkPrice_4 = new DevExpress.XtraEditors.TextEdit();
            this.txtBulkPrice_5 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_100.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_200.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_300.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_400.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_500.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_600.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_700.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_800.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_900.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_1000.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_1001.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightNumPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsPriceLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsEnableCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(278, 484);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(537, 487);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(191, 484);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 482);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 484);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtBulkPrice_10);
            this.layoutControl1.Controls.Add(this.txtBulkPrice_7);
            this.layoutControl1.Controls.Add(this.txtBulkPrice_8);
            this.layoutControl1.Controls.Add(this.txtBulkPrice_9);
            this.layoutControl1.Controls.Add(this.txtBulkPrice_6);
            this.layoutControl1.Controls.Add(this.txtBulkPrice_4);
            this.layoutControl1.Controls.Add(this.txtUserID);
            this.layoutControl1.Controls.Add(this.txtBulkPrice_3);
            this.layoutControl1.Controls.Add(this.txtBulkPrice_5);
            this.layoutControl1.Controls.Add(this.txtBulkPrice_2);
            this.layoutControl1.Controls.Add(this.txtBulkPrice_1);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_100);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_200);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_300);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_400);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_500);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_600);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_700);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_800);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_900);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_1000);
            this.layoutControl1.Controls.Add(this.txtWeightPrice_1001);
            this.layoutControl1.Controls.Add(this.txtStartPrice);
            this.layoutControl1.Controls.Add(this.txtFreightNumPrice);
            this.layoutControl1.Controls.Add(this.txtIsPriceLimit);
            this.layoutControl1.Controls.Add(this.txtIsEnableCost);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(605, 458);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtUserID
            // 
            this.txtUserID.Enabled = false;
            this.txtUserID.Location = new System.Drawing.Point(105, 12);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUserID.Properties.Appearance.Options.UseFont = true;
            this.txtUserID.Size = new System.Drawing.Size(195, 26);
            this.txtUserID.StyleController = this.layoutControl1;
            this.txtUserID.TabIndex = 1;
            // 
            // txtWeightPrice_100
            // 
            this.txtWeightPrice_100.Location = new System.Drawing.Point(105, 72);
            this.txtWeightPrice_100.Name = "txtWeightPrice_100";
            this.txtWeightPrice_100.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_100.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_100.Size = new System.Drawing.Size(195, 26);
            this.txtWeightPrice_100.StyleController = this.layoutControl1;
            this.txtWeightPrice_100.TabIndex = 6;
            // 
            // txtWeightPrice_200
            // 
            this.txtWeightPrice_200.Location = new System.Drawing.Point(397, 72);
            this.txtWeightPrice_200.Name = "txtWeightPrice_200";
            this.txtWeightPrice_200.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_200.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_200.Size = new System.Drawing.Size(196, 26);
            this.txtWeightPrice_200.StyleController = this.layoutControl1;
            this.txtWeightPrice_200.TabIndex = 7;
            // 
            // txtWeightPrice_300
            // 
            this.txtWeightPrice_300.Location = new System.Drawing.Point(105, 102);
            this.txtWeightPrice_300.Name = "txtWeightPrice_300";
            this.txtWeightPrice_300.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_300.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_300.Size = new System.Drawing.Size(195, 26);
            this.txtWeightPrice_300.StyleController = this.layoutControl1;
            this.txtWeightPrice_300.TabIndex = 8;
            // 
            // txtWeightPrice_400
            // 
            this.txtWeightPrice_400.Location = new System.Drawing.Point(397, 102);
            this.txtWeightPrice_400.Name = "txtWeightPrice_400";
            this.txtWeightPrice_400.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_400.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_400.Size = new System.Drawing.Size(196, 26);
            this.txtWeightPrice_400.StyleController = this.layoutControl1;
            this.txtWeightPrice_400.TabIndex = 9;
            // 
            // txtWeightPrice_500
            // 
            this.txtWeightPrice_500.Location = new System.Drawing.Point(105, 132);
            this.txtWeightPrice_500.Name = "txtWeightPrice_500";
            this.txtWeightPrice_500.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_500.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_500.Size = new System.Drawing.Size(195, 26);
            this.txtWeightPrice_500.StyleController = this.layoutControl1;
            this.txtWeightPrice_500.TabIndex = 10;
            // 
            // txtWeightPrice_600
            // 
            this.txtWeightPrice_600.Location = new System.Drawing.Point(397, 132);
            this.txtWeightPrice_600.Name = "txtWeightPrice_600";
            this.txtWeightPrice_600.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_600.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_600.Size = new System.Drawing.Size(196, 26);
            this.txtWeightPrice_600.StyleController = this.layoutControl1;
            this.txtWeightPrice_600.TabIndex = 11;
            // 
            // txtWeightPrice_700
            // 
            this.txtWeightPrice_700.Location = new System.Drawing.Point(105, 162);
            this.txtWeightPrice_700.Name = "txtWeightPrice_700";
            this.txtWeightPrice_700.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_700.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_700.Size = new System.Drawing.Size(195, 26);
            this.txtWeightPrice_700.StyleController = this.layoutControl1;
            this.txtWeightPrice_700.TabIndex = 12;
            // 
            // txtWeightPrice_800
            // 
            this.txtWeightPrice_800.Location = new System.Drawing.Point(397, 162);
            this.txtWeightPrice_800.Name = "txtWeightPrice_800";
            this.txtWeightPrice_800.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_800.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_800.Size = new System.Drawing.Size(196, 26);
            this.txtWeightPrice_800.StyleController = this.layoutControl1;
            this.txtWeightPrice_800.TabIndex = 13;
            // 
            // txtWeightPrice_900
            // 
            this.txtWeightPrice_900.Location = new System.Drawing.Point(105, 192);
            this.txtWeightPrice_900.Name = "txtWeightPrice_900";
            this.txtWeightPrice_900.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_900.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_900.Size = new System.Drawing.Size(195, 26);
            this.txtWeightPrice_900.StyleController = this.layoutControl1;
            this.txtWeightPrice_900.TabIndex = 14;
            // 
            // txtWeightPrice_1000
            // 
            this.txtWeightPrice_1000.Location = new System.Drawing.Point(397, 192);
            this.txtWeightPrice_1000.Name = "txtWeightPrice_1000";
            this.txtWeightPrice_1000.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_1000.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_1000.Size = new System.Drawing.Size(196, 26);
            this.txtWeightPrice_1000.StyleController = this.layoutControl1;
            this.txtWeightPrice_1000.TabIndex = 15;
            // 
            // txtWeightPrice_1001
            // 
            this.txtWeightPrice_1001.Location = new System.Drawing.Point(105, 222);
            this.txtWeightPrice_1001.Name = "txtWeightPrice_1001";
            this.txtWeightPrice_1001.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeightPrice_1001.Properties.Appearance.Options.UseFont = true;
            this.txtWeightPrice_1001.Size = new System.Drawing.Size(195, 26);
            this.txtWeightPrice_1001.StyleController = this.layoutControl1;
            this.txtWeightPrice_1001.TabIndex = 16;
            // 
            // txtStartPrice
            // 
            this.txtStartPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtStartPrice.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtStartPrice.Location = new System.Drawing.Point(105, 42);
            this.txtStartPrice.Name = "txtStartPrice";
            this.txtStartPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStartPrice.Properties.Appearance.Options.UseFont = true;
            this.txtStartPrice.Size = new System.Drawing.Size(195, 26);
            this.txtStartPrice.StyleController = this.layoutControl1;
            this.txtStartPrice.TabIndex = 2;
            // 
            // txtFreightNumPrice
            // 
            this.txtFreightNumPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFreightNumPrice.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtFreightNumPrice.Location = new System.Drawing.Point(397, 42);
            this.txtFreightNumPrice.Name = "txtFreightNumPrice";
            this.txtFreightNumPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFreightNumPrice.Properties.Appearance.Options.UseFont = true;
            this.txtFreightNumPrice.Size = new System.Drawing.Size(196, 26);
            this.txtFreightNumPrice.StyleController = this.layoutControl1;
            this.txtFreightNumPrice.TabIndex = 3;
            // 
            // txtIsPriceLimit
            // 
            this.txtIsPriceLimit.EditValue = "1";
            this.txtIsPriceLimit.Location = new System.Drawing.Point(105, 402);
            this.txtIsPriceLimit.Name = "txtIsPriceLimit";
            this.txtIsPriceLimit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIsPriceLimit.Properties.Appearance.Options.UseFont = true;
            this.txtIsPriceLimit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否")});
            this.txtIsPriceLimit.Size = new System.Drawing.Size(195, 30);
            this.txtIsPriceLimit.StyleController = this.layoutControl1;
            this.txtIsPriceLimit.TabIndex = 4;
            // 
            // txtIsEnableCost
            // 
            this.txtIsEnableCost.EditValue = "1";
            this.txtIsEnableCost.Location = new System.Drawing.Point(397, 402);
            this.txtIsEnableCost.Name = "txtIsEnableCost";
            this.txtIsEnableCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIsEnableCost.Properties.Appearance.Options.UseFont = true;
            this.txtIsEnableCost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否")});
            this.txtIsEnableCost.Size = new System.Drawing.Size(196, 30);
            this.txtIsEnableCost.StyleController = this.layoutControl1;
            this.txtIsEnableCost.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem8,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(605, 458);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtUserID;
            this.layoutControlItem1.CustomizationFormText = "用户登录ID";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem1.Text = "开单员姓名";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtStartPrice;
            this.layoutControlItem2.CustomizationFormText = "起步价";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem2.Text = "起步价";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtWeightPrice_100;
            this.layoutControlItem6.CustomizationFormText = "100Kg以下价格";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem6.Text = "100Kg以下价格";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtWeightPrice_300;
            this.layoutControlItem8.CustomizationFormText = "300Kg价格";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem8.Text = "300Kg价格";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtWeightPrice_500;
            this.layoutControlItem10.CustomizationFormText = "500Kg价格";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem10.Text = "500Kg价格";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtWeightPrice_700;
            this.layoutControlItem12.CustomizationFormText = "700Kg价格";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem12.Text = "700Kg价格";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtWeightPrice_900;
            this.layoutControlItem14.CustomizationFormText = "900Kg价格";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem14.Text = "900Kg价格";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtWeightPrice_1001;
            this.layoutControlItem16.CustomizationFormText = "1001Kg以上价格";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem16.Text = "1001Kg以上价格";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtFreightNumPrice;
            this.layoutControlItem3.CustomizationFormText = "单件报价";
            this.layoutControlItem3.Location = new System.Drawing.Point(292, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem3.Text = "单件报价";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtWeightPrice_200;
            this.layoutControlItem7.CustomizationFormText = "200Kg价格";
            this.layoutControlItem7.Location = new System.Drawing.Point(292, 60);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem7.Text = "200Kg价格";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtWeightPrice_400;
            this.layoutControlItem9.CustomizationFormText = "400Kg价格";
            this.layoutControlItem9.Location = new System.Drawing.Point(292, 90);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem9.Text = "400Kg价格";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtWeightPrice_600;
            this.layoutControlItem11.CustomizationFormText = "600Kg价格";
            this.layoutControlItem11.Location = new System.Drawing.Point(292, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem11.Text = "600Kg价格";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtWeightPrice_800;
            this.layoutControlItem13.CustomizationFormText = "800Kg价格";
            this.layoutControlItem13.Location = new System.Drawing.Point(292, 150);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem13.Text = "800Kg价格";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtWeightPrice_1000;
            this.layoutControlItem15.CustomizationFormText = "1000Kg价格";
            this.layoutControlItem15.Location = new System.Drawing.Point(292, 180);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem15.Text = "1000Kg价格";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(90, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(292, 210);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(293, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtIsPriceLimit;
            this.layoutControlItem4.CustomizationFormText = "须高于参考价";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(292, 34);
            this.layoutControlItem4.Text = "须高于参考价";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtIsEnableCost;
            this.layoutControlItem5.CustomizationFormText = "成本价可用";
            this.layoutControlItem5.Location = new System.Drawing.Point(292, 390);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(293, 34);
            this.layoutControlItem5.Text = "成本价可用";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(90, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(292, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(293, 30);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnSaveData
            // 
            this.btnSaveData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveData.Location = new System.Drawing.Point(445, 487);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(75, 23);
            this.btnSaveData.TabIndex = 7;
            this.btnSaveData.Text = "保存";
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 424);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(585, 14);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtBulkPrice_10
            // 
            this.txtBulkPrice_10.Location = new System.Drawing.Point(397, 372);
            this.txtBulkPrice_10.Name = "txtBulkPrice_10";
            this.txtBulkPrice_10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulkPrice_10.Properties.Appearance.Options.UseFont = true;
            this.txtBulkPrice_10.Size = new System.Drawing.Size(196, 26);
            this.txtBulkPrice_10.StyleController = this.layoutControl1;
            this.txtBulkPrice_10.TabIndex = 39;
            this.txtBulkPrice_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulkPrice_10_KeyPress);
            // 
            // txtBulkPrice_9
            // 
            this.txtBulkPrice_9.Location = new System.Drawing.Point(105, 372);
            this.txtBulkPrice_9.Name = "txtBulkPrice_9";
            this.txtBulkPrice_9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulkPrice_9.Properties.Appearance.Options.UseFont = true;
            this.txtBulkPrice_9.Size = new System.Drawing.Size(195, 26);
            this.txtBulkPrice_9.StyleController = this.layoutControl1;
            this.txtBulkPrice_9.TabIndex = 41;
            this.txtBulkPrice_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulkPrice_9_KeyPress);
            // 
            // txtBulkPrice_8
            // 
            this.txtBulkPrice_8.Location = new System.Drawing.Point(397, 342);
            this.txtBulkPrice_8.Name = "txtBulkPrice_8";
            this.txtBulkPrice_8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulkPrice_8.Properties.Appearance.Options.UseFont = true;
            this.txtBulkPrice_8.Size = new System.Drawing.Size(196, 26);
            this.txtBulkPrice_8.StyleController = this.layoutControl1;
            this.txtBulkPrice_8.TabIndex = 40;
            this.txtBulkPrice_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulkPrice_8_KeyPress);
            // 
            // txtBulkPrice_7
            // 
            this.txtBulkPrice_7.Location = new System.Drawing.Point(105, 342);
            this.txtBulkPrice_7.Name = "txtBulkPrice_7";
            this.txtBulkPrice_7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulkPrice_7.Properties.Appearance.Options.UseFont = true;
            this.txtBulkPrice_7.Size = new System.Drawing.Size(195, 26);
            this.txtBulkPrice_7.StyleController = this.layoutControl1;
            this.txtBulkPrice_7.TabIndex = 43;
            this.txtBulkPrice_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulkPrice_7_KeyPress);
            // 
            // txtBulkPrice_6
            // 
            this.txtBulkPrice_6.Location = new System.Drawing.Point(397, 312);
            this.txtBulkPrice_6.Name = "txtBulkPrice_6";
            this.txtBulkPrice_6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulkPrice_6.Properties.Appearance.Options.UseFont = true;
            this.txtBulkPrice_6.Size = new System.Drawing.Size(196, 26);
            this.txtBulkPrice_6.StyleController = this.layoutControl1;
            this.txtBulkPrice_6.TabIndex = 42;
            this.txtBulkPrice_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulkPrice_6_KeyPress);
            // 
            // txtBulkPrice_1
            // 
            this.txtBulkPrice_1.Location = new System.Drawing.Point(105, 252);
            this.txtBulkPrice_1.Name = "txtBulkPrice_1";
            this.txtBulkPrice_1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulkPrice_1.Properties.Appearance.Options.UseFont = true;
            this.txtBulkPrice_1.Size = new System.Drawing.Size(195, 26);
            this.txtBulkPrice_1.StyleController = this.layoutControl1;
            this.txtBulkPrice_1.TabIndex = 34;
            this.txtBulkPrice_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulkPrice_1_KeyPress);
            // 
            // txtBulkPrice_2
            // 
            this.txtBulkPrice_2.Location = new System.Drawing.Point(397, 252);
            this.txtBulkPrice_2.Name = "txtBulkPrice_2";
            this.txtBulkPrice_2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulkPrice_2.Properties.Appearance.Options.UseFont = true;
            this.txtBulkPrice_2.Size = new System.Drawing.Size(196, 26);
            this.txtBulkPrice_2.StyleController = this.layoutControl1;
            this.txtBulkPrice_2.TabIndex = 35;
            this.txtBulkPrice_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulkPrice_2_KeyPress);
            // 
            // txtBulkPrice_3
            // 
            this.txtBulkPrice_3.Location = new System.Drawing.Point(105, 282);
            this.txtBulkPrice_3.Name = "txtBulkPrice_3";
            this.txtBulkPrice_3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulkPrice_3.Properties.Appearance.Options.UseFont = true;
            this.txtBulkPrice_3.Size = new System.Drawing.Size(195, 26);
            this.txtBulkPrice_3.StyleController = this.layoutControl1;
            this.txtBulkPrice_3.TabIndex = 36;
            this.txtBulkPrice_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulkPrice_3_KeyPress);
            // 
            // txtBulkPrice_4
            // 
            this.txtBulkPrice_4.Location = new System.Drawing.Point(397, 282);
            this.txtBulkPrice_4.Name = "txtBulkPrice_4";
            this.txtBulkPrice_4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulkPrice_4.Properties.Appearance.Options.UseFont = true;
            this.txtBulkPrice_4.Size = new System.Drawing.Size(196, 26);
            this.txtBulkPrice_4.StyleController = this.layoutControl1;
            this.txtBulkPrice_4.TabIndex = 37;
            this.txtBulkPrice_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulkPrice_4_KeyPress);
            // 
            // txtBulkPrice_5
            // 
            this.txtBulkPrice_5.Location = new System.Drawing.Point(105, 312);
            this.txtBulkPrice_5.Name = "txtBulkPrice_5";
            this.txtBulkPrice_5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulkPrice_5.Properties.Appearance.Options.UseFont = true;
            this.txtBulkPrice_5.Size = new System.Drawing.Size(195, 26);
            this.txtBulkPrice_5.StyleController = this.layoutControl1;
            this.txtBulkPrice_5.TabIndex = 38;
            this.txtBulkPrice_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulkPrice_5_KeyPress);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtBulkPrice_1;
            this.layoutControlItem17.CustomizationFormText = "0-0.2方";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem17.Text = "0-0.2方";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtBulkPrice_2;
            this.layoutControlItem18.CustomizationFormText = "0.2-0.3方";
            this.layoutControlItem18.Location = new System.Drawing.Point(292, 240);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem18.Text = "0.2-0.3方";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtBulkPrice_3;
            this.layoutControlItem19.CustomizationFormText = "0.3-0.4方";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem19.Text = "0.3-0.4方";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtBulkPrice_5;
            this.layoutControlItem20.CustomizationFormText = "0.5-0.6方";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 300);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem20.Text = "0.5-0.6方";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtBulkPrice_7;
            this.layoutControlItem21.CustomizationFormText = "0.7-0.8方";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 330);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem21.Text = "0.7-0.8方";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtBulkPrice_9;
            this.layoutControlItem22.CustomizationFormText = "0.9-1方";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem22.Text = "0.9-1方";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtBulkPrice_4;
            this.layoutControlItem23.CustomizationFormText = "0.4-0.5方";
            this.layoutControlItem23.Location = new System.Drawing.Point(292, 270);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem23.Text = "0.4-0.5方";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtBulkPrice_6;
            this.layoutControlItem24.CustomizationFormText = "0.6-0.7方";
            this.layoutControlItem24.Location = new System.Drawing.Point(292, 300);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem24.Text = "0.6-0.7方";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtBulkPrice_8;
            this.layoutControlItem25.CustomizationFormText = "0.8-0.9方";
            this.layoutControlItem25.Location = new System.Drawing.Point(292, 330);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem25.Text = "0.8-0.9方";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtBulkPrice_10;
            this.layoutControlItem26.CustomizationFormText = "1方以上";
            this.layoutControlItem26.Location = new System.Drawing.Point(292, 360);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(293, 30);
            this.layoutControlItem26.Text = "1方以上";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(90, 14);
            // 
            // FrmEditStationFillManPrice2023
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 522);
            this.Controls.Add(this.btnSaveData);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditStationFillManPrice2023";
            this.Text = "省外加价率";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.btnSaveData, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_100.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_200.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_300.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_400.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_500.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_600.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_700.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_800.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_900.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_1000.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightPrice_1001.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightNumPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsPriceLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsEnableCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulkPrice_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtUserID;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_100;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_200;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_300;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_400;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_500;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_600;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_700;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_800;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_900;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_1000;
        private DevExpress.XtraEditors.TextEdit txtWeightPrice_1001;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtStartPrice;
        private DevExpress.XtraEditors.TextEdit txtFreightNumPrice;
        private DevExpress.XtraEditors.RadioGroup txtIsPriceLimit;
        private DevExpress.XtraEditors.RadioGroup txtIsEnableCost;
        private DevExpress.XtraEditors.SimpleButton btnSaveData;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.TextEdit txtBulkPrice_10;
        private DevExpress.XtraEditors.TextEdit txtBulkPrice_7;
        private DevExpress.XtraEditors.TextEdit txtBulkPrice_8;
        private DevExpress.XtraEditors.TextEdit txtBulkPrice_9;
        private DevExpress.XtraEditors.TextEdit txtBulkPrice_6;
        private DevExpress.XtraEditors.TextEdit txtBulkPrice_4;
        private DevExpress.XtraEditors.TextEdit txtBulkPrice_3;
        private DevExpress.XtraEditors.TextEdit txtBulkPrice_5;
        private DevExpress.XtraEditors.TextEdit txtBulkPrice_2;
        private DevExpress.XtraEditors.TextEdit txtBulkPrice_1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
    }
}
