namespace Zendator.LMS.UI
{
    partial class FrmEditTruckInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtTruckCode = new DevExpress.XtraEditors.TextEdit();
            this.txtTruckType = new DevExpress.XtraEditors.TextEdit();
            this.txtBrand = new DevExpress.XtraEditors.TextEdit();
            this.txtTruckModel = new DevExpress.XtraEditors.TextEdit();
            this.txtTruckLength = new DevExpress.XtraEditors.TextEdit();
            this.txtLoad = new DevExpress.XtraEditors.TextEdit();
            this.txtSquares = new DevExpress.XtraEditors.TextEdit();
            this.txtCarType = new DevExpress.XtraEditors.TextEdit();
            this.txtOwner = new DevExpress.XtraEditors.TextEdit();
            this.txtDriverPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtCarOwner = new DevExpress.XtraEditors.TextEdit();
            this.txtOwnerPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtTBankName = new DevExpress.XtraEditors.TextEdit();
            this.txtTBankCard = new DevExpress.XtraEditors.TextEdit();
            this.txtTCardName = new DevExpress.XtraEditors.TextEdit();
            this.txtFinCode = new DevExpress.XtraEditors.TextEdit();
            this.txtTruckState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIsHQTruck = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSquares.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTBankCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCardName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsHQTruck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtTruckCode);
            this.layoutControl1.Controls.Add(this.txtTruckType);
            this.layoutControl1.Controls.Add(this.txtBrand);
            this.layoutControl1.Controls.Add(this.txtTruckModel);
            this.layoutControl1.Controls.Add(this.txtTruckLength);
            this.layoutControl1.Controls.Add(this.txtLoad);
            this.layoutControl1.Controls.Add(this.txtSquares);
            this.layoutControl1.Controls.Add(this.txtCarType);
            this.layoutControl1.Controls.Add(this.txtOwner);
            this.layoutControl1.Controls.Add(this.txtDriverPhone);
            this.layoutControl1.Controls.Add(this.txtCarOwner);
            this.layoutControl1.Controls.Add(this.txtOwnerPhone);
            this.layoutControl1.Controls.Add(this.txtTBankName);
            this.layoutControl1.Controls.Add(this.txtTBankCard);
            this.layoutControl1.Controls.Add(this.txtTCardName);
            this.layoutControl1.Controls.Add(this.txtFinCode);
            this.layoutControl1.Controls.Add(this.txtTruckState);
            this.layoutControl1.Controls.Add(this.chkIsHQTruck);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(600, 304);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtTruckCode
            // 
            this.txtTruckCode.Location = new System.Drawing.Point(65, 12);
            this.txtTruckCode.Name = "txtTruckCode";
            this.txtTruckCode.Size = new System.Drawing.Size(233, 22);
            this.txtTruckCode.StyleController = this.layoutControl1;
            this.txtTruckCode.TabIndex = 1;
            // 
            // txtTruckType
            // 
            this.txtTruckType.Location = new System.Drawing.Point(355, 12);
            this.txtTruckType.Name = "txtTruckType";
            this.txtTruckType.Size = new System.Drawing.Size(233, 22);
            this.txtTruckType.StyleController = this.layoutControl1;
            this.txtTruckType.TabIndex = 2;
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(65, 38);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(233, 22);
            this.txtBrand.StyleController = this.layoutControl1;
            this.txtBrand.TabIndex = 3;
            // 
            // txtTruckModel
            // 
            this.txtTruckModel.Location = new System.Drawing.Point(355, 38);
            this.txtTruckModel.Name = "txtTruckModel";
            this.txtTruckModel.Size = new System.Drawing.Size(233, 22);
            this.txtTruckModel.StyleController = this.layoutControl1;
            this.txtTruckModel.TabIndex = 4;
            // 
            // txtTruckLength
            // 
            this.txtTruckLength.Location = new System.Drawing.Point(65, 64);
            this.txtTruckLength.Name = "txtTruckLength";
            this.txtTruckLength.Size = new System.Drawing.Size(233, 22);
            this.txtTruckLength.StyleController = this.layoutControl1;
            this.txtTruckLength.TabIndex = 5;
            // 
            // txtLoad
            // 
            this.txtLoad.Location = new System.Drawing.Point(355, 64);
            this.txtLoad.Name = "txtLoad";
            this.txtLoad.Size = new System.Drawing.Size(233, 22);
            this.txtLoad.StyleController = this.layoutControl1;
            this.txtLoad.TabIndex = 6;
            // 
            // txtSquares
            // 
            this.txtSquares.Location = new System.Drawing.Point(65, 90);
            this.txtSquares.Name = "txtSquares";
            this.txtSquares.Size = new System.Drawing.Size(233, 22);
            this.txtSquares.StyleController = this.layoutControl1;
            this.txtSquares.TabIndex = 7;
            // 
            // txtCarType
            // 
            this.txtCarType.Location = new System.Drawing.Point(355, 90);
            this.txtCarType.Name = "txtCarType";
            this.txtCarType.Size = new System.Drawing.Size(233, 22);
            this.txtCarType.StyleController = this.layoutControl1;
            this.txtCarType.TabIndex = 8;
            // 
            // txtOwner
            // 
            this.txtOwner.Location = new System.Drawing.Point(65, 116);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(233, 22);
            this.txtOwner.StyleController = this.layoutControl1;
            this.txtOwner.TabIndex = 9;
            // 
            // txtDriverPhone
            // 
            this.txtDriverPhone.Location = new System.Drawing.Point(355, 116);
            this.txtDriverPhone.Name = "txtDriverPhone";
            this.txtDriverPhone.Size = new System.Drawing.Size(233, 22);
            this.txtDriverPhone.StyleController = this.layoutControl1;
            this.txtDriverPhone.TabIndex = 10;
            // 
            // txtCarOwner
            // 
            this.txtCarOwner.Location = new System.Drawing.Point(65, 142);
            this.txtCarOwner.Name = "txtCarOwner";
            this.txtCarOwner.Size = new System.Drawing.Size(233, 22);
            this.txtCarOwner.StyleController = this.layoutControl1;
            this.txtCarOwner.TabIndex = 11;
            // 
            // txtOwnerPhone
            // 
            this.txtOwnerPhone.Location = new System.Drawing.Point(355, 142);
            this.txtOwnerPhone.Name = "txtOwnerPhone";
            this.txtOwnerPhone.Size = new System.Drawing.Size(233, 22);
            this.txtOwnerPhone.StyleController = this.layoutControl1;
            this.txtOwnerPhone.TabIndex = 12;
            // 
            // txtTBankName
            // 
            this.txtTBankName.Location = new System.Drawing.Point(65, 168);
            this.txtTBankName.Name = "txtTBankName";
            this.txtTBankName.Size = new System.Drawing.Size(233, 22);
            this.txtTBankName.StyleController = this.layoutControl1;
            this.txtTBankName.TabIndex = 13;
            // 
            // txtTBankCard
            // 
            this.txtTBankCard.Location = new System.Drawing.Point(355, 168);
            this.txtTBankCard.Name = "txtTBankCard";
            this.txtTBankCard.Size = new System.Drawing.Size(233, 22);
            this.txtTBankCard.StyleController = this.layoutControl1;
            this.txtTBankCard.TabIndex = 14;
            // 
            // txtTCardName
            // 
            this.txtTCardName.Location = new System.Drawing.Point(65, 194);
            this.txtTCardName.Name = "txtTCardName";
            this.txtTCardName.Size = new System.Drawing.Size(233, 22);
            this.txtTCardName.StyleController = this.layoutControl1;
            this.txtTCardName.TabIndex = 15;
            // 
            // txtFinCode
            // 
            this.txtFinCode.Location = new System.Drawing.Point(355, 194);
            this.txtFinCode.Name = "txtFinCode";
            this.txtFinCode.Size = new System.Drawing.Size(233, 22);
            this.txtFinCode.StyleController = this.layoutControl1;
            this.txtFinCode.TabIndex = 16;
            // 
            // txtTruckState
            // 
            this.txtTruckState.Location = new System.Drawing.Point(65, 220);
            this.txtTruckState.Name = "txtTruckState";
            this.txtTruckState.Properties.Items.AddRange(new object[] {
            "正常",
            "维修",
            "停用"});
            this.txtTruckState.Size = new System.Drawing.Size(233, 22);
            this.txtTruckState.StyleController = this.layoutControl1;
            this.txtTruckState.TabIndex = 17;
            // 
            // chkIsHQTruck
            // 
            this.chkIsHQTruck.Location = new System.Drawing.Point(302, 220);
            this.chkIsHQTruck.Name = "chkIsHQTruck";
            this.chkIsHQTruck.Properties.Caption = "分拣中心车辆";
            this.chkIsHQTruck.Size = new System.Drawing.Size(286, 22);
            this.chkIsHQTruck.StyleController = this.layoutControl1;
            this.chkIsHQTruck.TabIndex = 18;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(65, 246);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(523, 46);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 19;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 304);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtTruckCode;
            this.layoutControlItem1.CustomizationFormText = "车牌号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem1.Text = "车牌号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtTruckType;
            this.layoutControlItem2.CustomizationFormText = "车辆类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(290, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem2.Text = "车辆类型";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtBrand;
            this.layoutControlItem3.CustomizationFormText = "品牌";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem3.Text = "品牌";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtTruckModel;
            this.layoutControlItem4.CustomizationFormText = "车型";
            this.layoutControlItem4.Location = new System.Drawing.Point(290, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem4.Text = "车型";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtTruckLength;
            this.layoutControlItem5.CustomizationFormText = "车长";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem5.Text = "车长";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtLoad;
            this.layoutControlItem6.CustomizationFormText = "载重";
            this.layoutControlItem6.Location = new System.Drawing.Point(290, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem6.Text = "载重";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSquares;
            this.layoutControlItem7.CustomizationFormText = "方数";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem7.Text = "方数";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtCarType;
            this.layoutControlItem8.CustomizationFormText = "车辆性质";
            this.layoutControlItem8.Location = new System.Drawing.Point(290, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem8.Text = "车辆性质";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtOwner;
            this.layoutControlItem9.CustomizationFormText = "司机";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem9.Text = "司机";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtDriverPhone;
            this.layoutControlItem10.CustomizationFormText = "司机电话";
            this.layoutControlItem10.Location = new System.Drawing.Point(290, 104);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem10.Text = "司机电话";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtCarOwner;
            this.layoutControlItem11.CustomizationFormText = "车主";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem11.Text = "车主";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtOwnerPhone;
            this.layoutControlItem12.CustomizationFormText = "车主电话";
            this.layoutControlItem12.Location = new System.Drawing.Point(290, 130);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem12.Text = "车主电话";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtTBankName;
            this.layoutControlItem13.CustomizationFormText = "开户行";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem13.Text = "开户行";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtTBankCard;
            this.layoutControlItem14.CustomizationFormText = "银行卡号";
            this.layoutControlItem14.Location = new System.Drawing.Point(290, 156);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem14.Text = "银行卡号";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtTCardName;
            this.layoutControlItem15.CustomizationFormText = "户名";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem15.Text = "户名";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtFinCode;
            this.layoutControlItem16.CustomizationFormText = "财务编码";
            this.layoutControlItem16.Location = new System.Drawing.Point(290, 182);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem16.Text = "财务编码";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtTruckState;
            this.layoutControlItem17.CustomizationFormText = "车辆状态";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem17.Text = "车辆状态";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.chkIsHQTruck;
            this.layoutControlItem18.CustomizationFormText = "分拣中心车辆";
            this.layoutControlItem18.Location = new System.Drawing.Point(290, 208);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem18.Text = "分拣中心车辆";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtRemark;
            this.layoutControlItem19.CustomizationFormText = "备注";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(580, 50);
            this.layoutControlItem19.Text = "备注";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(428, 312);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(513, 312);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(348, 312);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 312);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(318, 312);
            // 
            // FrmEditTruckInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 347);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditTruckInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "车辆信息";
            this.Load += new System.EventHandler(this.FrmEditTruckInfo_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSquares.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTBankCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCardName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsHQTruck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtTruckCode;
        private DevExpress.XtraEditors.TextEdit txtTruckType;
        private DevExpress.XtraEditors.TextEdit txtBrand;
        private DevExpress.XtraEditors.TextEdit txtTruckModel;
        private DevExpress.XtraEditors.TextEdit txtTruckLength;
        private DevExpress.XtraEditors.TextEdit txtLoad;
        private DevExpress.XtraEditors.TextEdit txtSquares;
        private DevExpress.XtraEditors.TextEdit txtCarType;
        private DevExpress.XtraEditors.TextEdit txtOwner;
        private DevExpress.XtraEditors.TextEdit txtDriverPhone;
        private DevExpress.XtraEditors.TextEdit txtCarOwner;
        private DevExpress.XtraEditors.TextEdit txtOwnerPhone;
        private DevExpress.XtraEditors.TextEdit txtTBankName;
        private DevExpress.XtraEditors.TextEdit txtTBankCard;
        private DevExpress.XtraEditors.TextEdit txtTCardName;
        private DevExpress.XtraEditors.TextEdit txtFinCode;
        private DevExpress.XtraEditors.ComboBoxEdit txtTruckState;
        private DevExpress.XtraEditors.CheckEdit chkIsHQTruck;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    }
}
