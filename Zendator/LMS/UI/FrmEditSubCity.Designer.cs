namespace Zendator.LMS.UI
{
    partial class FrmEditSubCity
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
            this.txtStationID = new DevExpress.XtraEditors.TextEdit();
            this.txtSubCityName = new DevExpress.XtraEditors.TextEdit();
            this.txtBelongStationID = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSubCityType = new DevExpress.XtraEditors.TextEdit();
            this.txtProvinceID = new DevExpress.XtraEditors.TextEdit();
            this.txtAreaName = new DevExpress.XtraEditors.TextEdit();
            this.txtCityAreaName = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeLimitTransTake = new DevExpress.XtraEditors.TextEdit();
            this.txtLimitCommision = new DevExpress.XtraEditors.TextEdit();
            this.txtZZFBaseline = new DevExpress.XtraEditors.TextEdit();
            this.txtCXPSRatio = new DevExpress.XtraEditors.TextEdit();
            this.txtCXPSStartPrice = new DevExpress.XtraEditors.TextEdit();
            this.chkIsValid = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsDHDS = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsDisableTFPay = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsAllowBackTicket = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowWaitInform = new DevExpress.XtraEditors.CheckEdit();
            this.txtTipInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtStationMemo = new DevExpress.XtraEditors.MemoEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongStationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinceID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityAreaName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitTransTake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimitCommision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZZFBaseline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCXPSRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCXPSStartPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsValid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDHDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDisableTFPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowBackTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowWaitInform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationMemo.Properties)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtSubCityName);
            this.layoutControl1.Controls.Add(this.txtBelongStationID);
            this.layoutControl1.Controls.Add(this.txtSubCityType);
            this.layoutControl1.Controls.Add(this.txtProvinceID);
            this.layoutControl1.Controls.Add(this.txtAreaName);
            this.layoutControl1.Controls.Add(this.txtCityAreaName);
            this.layoutControl1.Controls.Add(this.txtTimeLimitTransTake);
            this.layoutControl1.Controls.Add(this.txtLimitCommision);
            this.layoutControl1.Controls.Add(this.txtZZFBaseline);
            this.layoutControl1.Controls.Add(this.txtCXPSRatio);
            this.layoutControl1.Controls.Add(this.txtCXPSStartPrice);
            this.layoutControl1.Controls.Add(this.chkIsValid);
            this.layoutControl1.Controls.Add(this.chkIsDHDS);
            this.layoutControl1.Controls.Add(this.chkIsDisableTFPay);
            this.layoutControl1.Controls.Add(this.chkIsAllowBackTicket);
            this.layoutControl1.Controls.Add(this.chkAllowWaitInform);
            this.layoutControl1.Controls.Add(this.txtTipInfo);
            this.layoutControl1.Controls.Add(this.txtStationMemo);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(620, 298);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtStationID
            // 
            this.txtStationID.Location = new System.Drawing.Point(115, 12);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.Size = new System.Drawing.Size(193, 22);
            this.txtStationID.StyleController = this.layoutControl1;
            this.txtStationID.TabIndex = 1;
            // 
            // txtSubCityName
            // 
            this.txtSubCityName.Location = new System.Drawing.Point(415, 12);
            this.txtSubCityName.Name = "txtSubCityName";
            this.txtSubCityName.Size = new System.Drawing.Size(193, 22);
            this.txtSubCityName.StyleController = this.layoutControl1;
            this.txtSubCityName.TabIndex = 2;
            // 
            // txtBelongStationID
            // 
            this.txtBelongStationID.Location = new System.Drawing.Point(115, 38);
            this.txtBelongStationID.Name = "txtBelongStationID";
            this.txtBelongStationID.Properties.NullText = "";
            this.txtBelongStationID.Size = new System.Drawing.Size(193, 22);
            this.txtBelongStationID.StyleController = this.layoutControl1;
            this.txtBelongStationID.TabIndex = 3;
            // 
            // txtSubCityType
            // 
            this.txtSubCityType.Location = new System.Drawing.Point(415, 38);
            this.txtSubCityType.Name = "txtSubCityType";
            this.txtSubCityType.Size = new System.Drawing.Size(193, 22);
            this.txtSubCityType.StyleController = this.layoutControl1;
            this.txtSubCityType.TabIndex = 4;
            // 
            // txtProvinceID
            // 
            this.txtProvinceID.Location = new System.Drawing.Point(115, 64);
            this.txtProvinceID.Name = "txtProvinceID";
            this.txtProvinceID.Size = new System.Drawing.Size(193, 22);
            this.txtProvinceID.StyleController = this.layoutControl1;
            this.txtProvinceID.TabIndex = 5;
            // 
            // txtAreaName
            // 
            this.txtAreaName.Location = new System.Drawing.Point(415, 64);
            this.txtAreaName.Name = "txtAreaName";
            this.txtAreaName.Size = new System.Drawing.Size(193, 22);
            this.txtAreaName.StyleController = this.layoutControl1;
            this.txtAreaName.TabIndex = 6;
            // 
            // txtCityAreaName
            // 
            this.txtCityAreaName.Location = new System.Drawing.Point(115, 90);
            this.txtCityAreaName.Name = "txtCityAreaName";
            this.txtCityAreaName.Size = new System.Drawing.Size(193, 22);
            this.txtCityAreaName.StyleController = this.layoutControl1;
            this.txtCityAreaName.TabIndex = 7;
            // 
            // txtTimeLimitTransTake
            // 
            this.txtTimeLimitTransTake.Location = new System.Drawing.Point(415, 90);
            this.txtTimeLimitTransTake.Name = "txtTimeLimitTransTake";
            this.txtTimeLimitTransTake.Size = new System.Drawing.Size(193, 22);
            this.txtTimeLimitTransTake.StyleController = this.layoutControl1;
            this.txtTimeLimitTransTake.TabIndex = 8;
            // 
            // txtLimitCommision
            // 
            this.txtLimitCommision.Location = new System.Drawing.Point(115, 116);
            this.txtLimitCommision.Name = "txtLimitCommision";
            this.txtLimitCommision.Size = new System.Drawing.Size(193, 22);
            this.txtLimitCommision.StyleController = this.layoutControl1;
            this.txtLimitCommision.TabIndex = 9;
            // 
            // txtZZFBaseline
            // 
            this.txtZZFBaseline.Location = new System.Drawing.Point(415, 116);
            this.txtZZFBaseline.Name = "txtZZFBaseline";
            this.txtZZFBaseline.Size = new System.Drawing.Size(193, 22);
            this.txtZZFBaseline.StyleController = this.layoutControl1;
            this.txtZZFBaseline.TabIndex = 10;
            // 
            // txtCXPSRatio
            // 
            this.txtCXPSRatio.Location = new System.Drawing.Point(115, 142);
            this.txtCXPSRatio.Name = "txtCXPSRatio";
            this.txtCXPSRatio.Size = new System.Drawing.Size(193, 22);
            this.txtCXPSRatio.StyleController = this.layoutControl1;
            this.txtCXPSRatio.TabIndex = 11;
            // 
            // txtCXPSStartPrice
            // 
            this.txtCXPSStartPrice.Location = new System.Drawing.Point(415, 142);
            this.txtCXPSStartPrice.Name = "txtCXPSStartPrice";
            this.txtCXPSStartPrice.Size = new System.Drawing.Size(193, 22);
            this.txtCXPSStartPrice.StyleController = this.layoutControl1;
            this.txtCXPSStartPrice.TabIndex = 12;
            // 
            // chkIsValid
            // 
            this.chkIsValid.Location = new System.Drawing.Point(12, 168);
            this.chkIsValid.Name = "chkIsValid";
            this.chkIsValid.Properties.Caption = "有效";
            this.chkIsValid.Checked = true;
            this.chkIsValid.Size = new System.Drawing.Size(196, 22);
            this.chkIsValid.StyleController = this.layoutControl1;
            this.chkIsValid.TabIndex = 13;
            // 
            // chkIsDHDS
            // 
            this.chkIsDHDS.Location = new System.Drawing.Point(212, 168);
            this.chkIsDHDS.Name = "chkIsDHDS";
            this.chkIsDHDS.Properties.Caption = "代收货款";
            this.chkIsDHDS.Size = new System.Drawing.Size(196, 22);
            this.chkIsDHDS.StyleController = this.layoutControl1;
            this.chkIsDHDS.TabIndex = 14;
            // 
            // chkIsDisableTFPay
            // 
            this.chkIsDisableTFPay.Location = new System.Drawing.Point(412, 168);
            this.chkIsDisableTFPay.Name = "chkIsDisableTFPay";
            this.chkIsDisableTFPay.Properties.Caption = "禁止提付";
            this.chkIsDisableTFPay.Size = new System.Drawing.Size(196, 22);
            this.chkIsDisableTFPay.StyleController = this.layoutControl1;
            this.chkIsDisableTFPay.TabIndex = 15;
            // 
            // chkIsAllowBackTicket
            // 
            this.chkIsAllowBackTicket.Location = new System.Drawing.Point(12, 194);
            this.chkIsAllowBackTicket.Name = "chkIsAllowBackTicket";
            this.chkIsAllowBackTicket.Properties.Caption = "允许回单";
            this.chkIsAllowBackTicket.Size = new System.Drawing.Size(296, 22);
            this.chkIsAllowBackTicket.StyleController = this.layoutControl1;
            this.chkIsAllowBackTicket.TabIndex = 16;
            // 
            // chkAllowWaitInform
            // 
            this.chkAllowWaitInform.Location = new System.Drawing.Point(312, 194);
            this.chkAllowWaitInform.Name = "chkAllowWaitInform";
            this.chkAllowWaitInform.Properties.Caption = "允许等通知放货";
            this.chkAllowWaitInform.Size = new System.Drawing.Size(296, 22);
            this.chkAllowWaitInform.StyleController = this.layoutControl1;
            this.chkAllowWaitInform.TabIndex = 17;
            // 
            // txtTipInfo
            // 
            this.txtTipInfo.Location = new System.Drawing.Point(115, 220);
            this.txtTipInfo.Name = "txtTipInfo";
            this.txtTipInfo.Size = new System.Drawing.Size(493, 22);
            this.txtTipInfo.StyleController = this.layoutControl1;
            this.txtTipInfo.TabIndex = 18;
            // 
            // txtStationMemo
            // 
            this.txtStationMemo.Location = new System.Drawing.Point(115, 246);
            this.txtStationMemo.Name = "txtStationMemo";
            this.txtStationMemo.Size = new System.Drawing.Size(493, 40);
            this.txtStationMemo.StyleController = this.layoutControl1;
            this.txtStationMemo.TabIndex = 19;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(620, 298);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStationID;
            this.layoutControlItem1.CustomizationFormText = "编码";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem1.Text = "编码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSubCityName;
            this.layoutControlItem2.CustomizationFormText = "名称";
            this.layoutControlItem2.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem2.Text = "名称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtBelongStationID;
            this.layoutControlItem3.CustomizationFormText = "所属网点";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem3.Text = "所属网点";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSubCityType;
            this.layoutControlItem4.CustomizationFormText = "类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(300, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem4.Text = "类型";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtProvinceID;
            this.layoutControlItem5.CustomizationFormText = "省份编码";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem5.Text = "省份编码";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtAreaName;
            this.layoutControlItem6.CustomizationFormText = "地区";
            this.layoutControlItem6.Location = new System.Drawing.Point(300, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem6.Text = "地区";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtCityAreaName;
            this.layoutControlItem7.CustomizationFormText = "县区";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem7.Text = "县区";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtTimeLimitTransTake;
            this.layoutControlItem8.CustomizationFormText = "中转核销时限(天)";
            this.layoutControlItem8.Location = new System.Drawing.Point(300, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem8.Text = "中转核销时限(天)";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtLimitCommision;
            this.layoutControlItem9.CustomizationFormText = "代收限额";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem9.Text = "代收限额";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtZZFBaseline;
            this.layoutControlItem10.CustomizationFormText = "中转费基准";
            this.layoutControlItem10.Location = new System.Drawing.Point(300, 104);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem10.Text = "中转费基准";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtCXPSRatio;
            this.layoutControlItem11.CustomizationFormText = "城乡配送费率";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem11.Text = "城乡配送费率";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtCXPSStartPrice;
            this.layoutControlItem12.CustomizationFormText = "配送起步价";
            this.layoutControlItem12.Location = new System.Drawing.Point(300, 130);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem12.Text = "配送起步价";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkIsValid;
            this.layoutControlItem13.CustomizationFormText = "有效";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem13.Text = "有效";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkIsDHDS;
            this.layoutControlItem14.CustomizationFormText = "代收货款";
            this.layoutControlItem14.Location = new System.Drawing.Point(200, 156);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem14.Text = "代收货款";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.chkIsDisableTFPay;
            this.layoutControlItem15.CustomizationFormText = "禁止提付";
            this.layoutControlItem15.Location = new System.Drawing.Point(400, 156);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem15.Text = "禁止提付";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chkIsAllowBackTicket;
            this.layoutControlItem16.CustomizationFormText = "允许回单";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem16.Text = "允许回单";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.chkAllowWaitInform;
            this.layoutControlItem17.CustomizationFormText = "允许等通知放货";
            this.layoutControlItem17.Location = new System.Drawing.Point(300, 182);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem17.Text = "允许等通知放货";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtTipInfo;
            this.layoutControlItem18.CustomizationFormText = "提示信息";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(600, 26);
            this.layoutControlItem18.Text = "提示信息";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(98, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtStationMemo;
            this.layoutControlItem19.CustomizationFormText = "备注";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(600, 44);
            this.layoutControlItem19.Text = "备注";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(98, 14);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(448, 306);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(533, 306);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(368, 306);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 306);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(338, 306);
            // 
            // FrmEditSubCity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 341);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditSubCity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "区县（承包区）";
            this.Load += new System.EventHandler(this.FrmEditSubCity_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongStationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinceID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityAreaName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLimitTransTake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimitCommision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZZFBaseline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCXPSRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCXPSStartPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsValid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDHDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDisableTFPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowBackTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowWaitInform.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationMemo.Properties)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit txtStationID;
        private DevExpress.XtraEditors.TextEdit txtSubCityName;
        private DevExpress.XtraEditors.LookUpEdit txtBelongStationID;
        private DevExpress.XtraEditors.TextEdit txtSubCityType;
        private DevExpress.XtraEditors.TextEdit txtProvinceID;
        private DevExpress.XtraEditors.TextEdit txtAreaName;
        private DevExpress.XtraEditors.TextEdit txtCityAreaName;
        private DevExpress.XtraEditors.TextEdit txtTimeLimitTransTake;
        private DevExpress.XtraEditors.TextEdit txtLimitCommision;
        private DevExpress.XtraEditors.TextEdit txtZZFBaseline;
        private DevExpress.XtraEditors.TextEdit txtCXPSRatio;
        private DevExpress.XtraEditors.TextEdit txtCXPSStartPrice;
        private DevExpress.XtraEditors.CheckEdit chkIsValid;
        private DevExpress.XtraEditors.CheckEdit chkIsDHDS;
        private DevExpress.XtraEditors.CheckEdit chkIsDisableTFPay;
        private DevExpress.XtraEditors.CheckEdit chkIsAllowBackTicket;
        private DevExpress.XtraEditors.CheckEdit chkAllowWaitInform;
        private DevExpress.XtraEditors.TextEdit txtTipInfo;
        private DevExpress.XtraEditors.MemoEdit txtStationMemo;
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
