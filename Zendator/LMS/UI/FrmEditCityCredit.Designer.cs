namespace Zendator.LMS.UI
{
    partial class FrmEditCityCredit
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtProperty1 = new DevExpress.XtraEditors.TextEdit();
            this.txtManager = new DevExpress.XtraEditors.TextEdit();
            this.txtSupportEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtKCarriageInsuranceRatio = new DevExpress.XtraEditors.TextEdit();
            this.txtIsKOfficeCost = new DevExpress.XtraEditors.CheckEdit();
            this.txtArea = new DevExpress.XtraEditors.LookUpEdit();
            this.txtStationID = new DevExpress.XtraEditors.TextEdit();
            this.txtStationName = new DevExpress.XtraEditors.TextEdit();
            this.txtFinCode = new DevExpress.XtraEditors.TextEdit();
            this.txtPrincipal = new DevExpress.XtraEditors.TextEdit();
            this.txtline = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPlatCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBelongHQ = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtProvinceID = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscountPriceRate = new DevExpress.XtraEditors.TextEdit();
            this.txtDiscountRateNew = new DevExpress.XtraEditors.TextEdit();
            this.txtMinTakeDays = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDiscountPriceNew = new DevExpress.XtraEditors.TextEdit();
            this.txtDiscountMoneyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radPayment = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtDiscountType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDiscountPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtDiscountRate = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.txtPOSCode = new DevExpress.XtraEditors.TextEdit();
            this.txtBankName = new DevExpress.XtraEditors.TextEdit();
            this.txtCardRemark = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.txtBankCard = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSWCostType = new GCI.WinForm.Controls.CustomGridLookUpEdit();
            this.customGridView4 = new GCI.WinForm.Controls.CustomGridView();
            this.txtCloseAddBillMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtCostFPType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCloseMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtAlterMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtBillDeposit = new DevExpress.XtraEditors.TextEdit();
            this.txtPOSDeposit = new DevExpress.XtraEditors.TextEdit();
            this.txtStationDeposit = new DevExpress.XtraEditors.TextEdit();
            this.txtStationJoinFee = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.txtFeeName = new DevExpress.XtraEditors.TextEdit();
            this.txtFeeBankName = new DevExpress.XtraEditors.TextEdit();
            this.txtFeeCard = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labLastUpdateTime = new System.Windows.Forms.Label();
            this.labLastUpdatePerson = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.txtProperty4 = new GCI.WinForm.Controls.CustomGridLookUpEdit();
            this.customGridView3 = new GCI.WinForm.Controls.CustomGridView();
            this.txtProperty2 = new GCI.WinForm.Controls.CustomGridLookUpEdit();
            this.customGridView2 = new GCI.WinForm.Controls.CustomGridView();
            this.txtProperty3 = new GCI.WinForm.Controls.CustomGridLookUpEdit();
            this.customGridView1 = new GCI.WinForm.Controls.CustomGridView();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupportEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupportEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKCarriageInsuranceRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsKOfficeCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongHQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinceID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPriceRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountRateNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinTakeDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPriceNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountMoneyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWCostType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCloseAddBillMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostFPType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCloseMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlterMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationJoinFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(648, 726);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(749, 726);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(547, 726);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(322, 723);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(512, 726);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtProperty1);
            this.layoutControl2.Controls.Add(this.txtManager);
            this.layoutControl2.Controls.Add(this.txtSupportEndDate);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.txtKCarriageInsuranceRatio);
            this.layoutControl2.Controls.Add(this.txtIsKOfficeCost);
            this.layoutControl2.Controls.Add(this.txtArea);
            this.layoutControl2.Controls.Add(this.txtStationID);
            this.layoutControl2.Controls.Add(this.txtStationName);
            this.layoutControl2.Controls.Add(this.txtFinCode);
            this.layoutControl2.Controls.Add(this.txtPrincipal);
            this.layoutControl2.Controls.Add(this.txtline);
            this.layoutControl2.Controls.Add(this.txtPlatCode);
            this.layoutControl2.Controls.Add(this.txtBelongHQ);
            this.layoutControl2.Controls.Add(this.txtSType);
            this.layoutControl2.Controls.Add(this.txtProvinceID);
            this.layoutControl2.Location = new System.Drawing.Point(12, 34);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(812, 142);
            this.layoutControl2.TabIndex = 209;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtProperty1
            // 
            this.txtProperty1.EditValue = "";
            this.txtProperty1.Location = new System.Drawing.Point(546, 72);
            this.txtProperty1.Name = "txtProperty1";
            this.txtProperty1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProperty1.Properties.Appearance.Options.UseFont = true;
            this.txtProperty1.Size = new System.Drawing.Size(254, 26);
            this.txtProperty1.StyleController = this.layoutControl2;
            this.txtProperty1.TabIndex = 222;
            // 
            // txtManager
            // 
            this.txtManager.EditValue = "";
            this.txtManager.Location = new System.Drawing.Point(383, 72);
            this.txtManager.Name = "txtManager";
            this.txtManager.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtManager.Properties.Appearance.Options.UseFont = true;
            this.txtManager.Size = new System.Drawing.Size(108, 26);
            this.txtManager.StyleController = this.layoutControl2;
            this.txtManager.TabIndex = 221;
            // 
            // txtSupportEndDate
            // 
            this.txtSupportEndDate.EditValue = new System.DateTime(2014, 6, 23, 0, 0, 0, 0);
            this.txtSupportEndDate.Location = new System.Drawing.Point(722, 42);
            this.txtSupportEndDate.Name = "txtSupportEndDate";
            this.txtSupportEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtSupportEndDate.Properties.Appearance.Options.UseFont = true;
            this.txtSupportEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSupportEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSupportEndDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSupportEndDate.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSupportEndDate.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSupportEndDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSupportEndDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSupportEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSupportEndDate.Size = new System.Drawing.Size(78, 24);
            this.txtSupportEndDate.StyleController = this.layoutControl2;
            this.txtSupportEndDate.TabIndex = 221;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(268, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 14);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 225;
            this.labelControl1.Text = "0~0.1小数";
            // 
            // txtKCarriageInsuranceRatio
            // 
            this.txtKCarriageInsuranceRatio.EditValue = "";
            this.txtKCarriageInsuranceRatio.Location = new System.Drawing.Point(197, 72);
            this.txtKCarriageInsuranceRatio.Name = "txtKCarriageInsuranceRatio";
            this.txtKCarriageInsuranceRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtKCarriageInsuranceRatio.Properties.Appearance.Options.UseFont = true;
            this.txtKCarriageInsuranceRatio.Size = new System.Drawing.Size(67, 26);
            this.txtKCarriageInsuranceRatio.StyleController = this.layoutControl2;
            this.txtKCarriageInsuranceRatio.TabIndex = 224;
            // 
            // txtIsKOfficeCost
            // 
            this.txtIsKOfficeCost.Location = new System.Drawing.Point(12, 75);
            this.txtIsKOfficeCost.Name = "txtIsKOfficeCost";
            this.txtIsKOfficeCost.Properties.Caption = "扣办公费";
            this.txtIsKOfficeCost.Size = new System.Drawing.Size(116, 19);
            this.txtIsKOfficeCost.StyleController = this.layoutControl2;
            this.txtIsKOfficeCost.TabIndex = 221;
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(168, 42);
            this.txtArea.Name = "txtArea";
            this.txtArea.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtArea.Properties.Appearance.Options.UseFont = true;
            this.txtArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtArea.Properties.NullText = "";
            this.txtArea.Size = new System.Drawing.Size(152, 26);
            this.txtArea.StyleController = this.layoutControl2;
            this.txtArea.TabIndex = 27;
            // 
            // txtStationID
            // 
            this.txtStationID.Location = new System.Drawing.Point(65, 12);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStationID.Properties.Appearance.Options.UseFont = true;
            this.txtStationID.Size = new System.Drawing.Size(93, 26);
            this.txtStationID.StyleController = this.layoutControl2;
            this.txtStationID.TabIndex = 1;
            // 
            // txtStationName
            // 
            this.txtStationName.Location = new System.Drawing.Point(576, 12);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStationName.Properties.Appearance.Options.UseFont = true;
            this.txtStationName.Size = new System.Drawing.Size(129, 26);
            this.txtStationName.StyleController = this.layoutControl2;
            this.txtStationName.TabIndex = 2;
            // 
            // txtFinCode
            // 
            this.txtFinCode.Location = new System.Drawing.Point(215, 12);
            this.txtFinCode.Name = "txtFinCode";
            this.txtFinCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFinCode.Properties.Appearance.Options.UseFont = true;
            this.txtFinCode.Size = new System.Drawing.Size(129, 26);
            this.txtFinCode.StyleController = this.layoutControl2;
            this.txtFinCode.TabIndex = 24;
            // 
            // txtPrincipal
            // 
            this.txtPrincipal.EditValue = "";
            this.txtPrincipal.Location = new System.Drawing.Point(750, 12);
            this.txtPrincipal.Name = "txtPrincipal";
            this.txtPrincipal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPrincipal.Properties.Appearance.Options.UseFont = true;
            this.txtPrincipal.Size = new System.Drawing.Size(50, 26);
            this.txtPrincipal.StyleController = this.layoutControl2;
            this.txtPrincipal.TabIndex = 9;
            // 
            // txtline
            // 
            this.txtline.Location = new System.Drawing.Point(603, 42);
            this.txtline.Name = "txtline";
            this.txtline.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtline.Properties.Appearance.Options.UseFont = true;
            this.txtline.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtline.Properties.ImmediatePopup = true;
            this.txtline.Properties.NullText = "";
            this.txtline.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtline.Properties.ValidateOnEnterKey = true;
            this.txtline.Size = new System.Drawing.Size(62, 26);
            this.txtline.StyleController = this.layoutControl2;
            this.txtline.TabIndex = 46;
            // 
            // txtPlatCode
            // 
            this.txtPlatCode.Location = new System.Drawing.Point(508, 42);
            this.txtPlatCode.Name = "txtPlatCode";
            this.txtPlatCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPlatCode.Properties.Appearance.Options.UseFont = true;
            this.txtPlatCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPlatCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtPlatCode.Size = new System.Drawing.Size(62, 26);
            this.txtPlatCode.StyleController = this.layoutControl2;
            this.txtPlatCode.TabIndex = 45;
            // 
            // txtBelongHQ
            // 
            this.txtBelongHQ.Location = new System.Drawing.Point(377, 42);
            this.txtBelongHQ.Name = "txtBelongHQ";
            this.txtBelongHQ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBelongHQ.Properties.Appearance.Options.UseFont = true;
            this.txtBelongHQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBelongHQ.Properties.NullText = "";
            this.txtBelongHQ.Size = new System.Drawing.Size(98, 26);
            this.txtBelongHQ.StyleController = this.layoutControl2;
            this.txtBelongHQ.TabIndex = 5;
            // 
            // txtSType
            // 
            this.txtSType.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSType.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSType.Location = new System.Drawing.Point(401, 12);
            this.txtSType.Name = "txtSType";
            this.txtSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSType.Properties.Appearance.Options.UseFont = true;
            this.txtSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.txtSType.Properties.NullText = "";
            this.txtSType.Properties.PopupSizeable = false;
            this.txtSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSType.Size = new System.Drawing.Size(118, 26);
            this.txtSType.StyleController = this.layoutControl2;
            this.txtSType.TabIndex = 4;
            this.txtSType.EditValueChanged += new System.EventHandler(this.txtSType_EditValueChanged);
            // 
            // txtProvinceID
            // 
            this.txtProvinceID.Location = new System.Drawing.Point(65, 42);
            this.txtProvinceID.Name = "txtProvinceID";
            this.txtProvinceID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProvinceID.Properties.Appearance.Options.UseFont = true;
            this.txtProvinceID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProvinceID.Properties.NullText = "";
            this.txtProvinceID.Size = new System.Drawing.Size(90, 26);
            this.txtProvinceID.StyleController = this.layoutControl2;
            this.txtProvinceID.TabIndex = 3;
            this.txtProvinceID.EditValueChanged += new System.EventHandler(this.txtProvinceID_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem22,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem26,
            this.layoutControlItem5,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem38,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.emptySpaceItem4,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem30});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(812, 142);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStationID;
            this.layoutControlItem1.CustomizationFormText = "网点编码";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem1.Text = "网点编码";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtFinCode;
            this.layoutControlItem22.CustomizationFormText = "财务编码";
            this.layoutControlItem22.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(186, 30);
            this.layoutControlItem22.Text = "财务编码";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSType;
            this.layoutControlItem4.CustomizationFormText = "网点类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(336, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(175, 30);
            this.layoutControlItem4.Text = "网点类型";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtStationName;
            this.layoutControlItem2.CustomizationFormText = "网点名称";
            this.layoutControlItem2.Location = new System.Drawing.Point(511, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(186, 30);
            this.layoutControlItem2.Text = "网点名称";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtPrincipal;
            this.layoutControlItem8.CustomizationFormText = "负责人";
            this.layoutControlItem8.Location = new System.Drawing.Point(697, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(95, 30);
            this.layoutControlItem8.Text = "负责人";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtProvinceID;
            this.layoutControlItem3.CustomizationFormText = "所属地区";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItem3.Text = "所属地区";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtArea;
            this.layoutControlItem26.CustomizationFormText = " ";
            this.layoutControlItem26.Location = new System.Drawing.Point(147, 30);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(165, 30);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(165, 30);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(165, 30);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = " ";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(4, 14);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtBelongHQ;
            this.layoutControlItem5.CustomizationFormText = "所属分拣中心";
            this.layoutControlItem5.Location = new System.Drawing.Point(312, 30);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(155, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(155, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(155, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "所属分拣";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txtPlatCode;
            this.layoutControlItem34.CustomizationFormText = "货台      ";
            this.layoutControlItem34.Location = new System.Drawing.Point(467, 30);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(95, 30);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "货台";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtline;
            this.layoutControlItem35.CustomizationFormText = "线路    ";
            this.layoutControlItem35.Location = new System.Drawing.Point(562, 30);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(95, 30);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "线路";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.txtIsKOfficeCost;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(120, 31);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(120, 31);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem38.Size = new System.Drawing.Size(120, 31);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.txtKCarriageInsuranceRatio;
            this.layoutControlItem41.CustomizationFormText = "货物预约险";
            this.layoutControlItem41.Location = new System.Drawing.Point(120, 60);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(136, 31);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(136, 31);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(136, 31);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "货物预约险";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.labelControl1;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(256, 60);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 2);
            this.layoutControlItem42.Size = new System.Drawing.Size(62, 31);
            this.layoutControlItem42.Text = "layoutControlItem42";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 91);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(792, 31);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.txtSupportEndDate;
            this.layoutControlItem47.CustomizationFormText = "扶持截止";
            this.layoutControlItem47.Location = new System.Drawing.Point(657, 30);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(107, 28);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(135, 30);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "扶持截止";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem47.TextToControlDistance = 5;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.txtManager;
            this.layoutControlItem48.CustomizationFormText = "网点经理";
            this.layoutControlItem48.Location = new System.Drawing.Point(318, 60);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(165, 31);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(165, 31);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(165, 31);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "网点经理";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtProperty1;
            this.layoutControlItem30.CustomizationFormText = "身份证号";
            this.layoutControlItem30.Location = new System.Drawing.Point(483, 60);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(309, 31);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(309, 31);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(309, 31);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "身份证号";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.labelControl3);
            this.layoutControl4.Controls.Add(this.txtDiscountPriceRate);
            this.layoutControl4.Controls.Add(this.txtDiscountRateNew);
            this.layoutControl4.Controls.Add(this.txtMinTakeDays);
            this.layoutControl4.Controls.Add(this.txtDiscountPriceNew);
            this.layoutControl4.Controls.Add(this.txtDiscountMoneyType);
            this.layoutControl4.Controls.Add(this.radPayment);
            this.layoutControl4.Controls.Add(this.txtDiscountType);
            this.layoutControl4.Controls.Add(this.txtDiscountPrice);
            this.layoutControl4.Controls.Add(this.txtDiscountRate);
            this.layoutControl4.Location = new System.Drawing.Point(12, 510);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(791, 233, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(812, 113);
            this.layoutControl4.TabIndex = 210;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(396, 72);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(185, 29);
            this.labelControl3.StyleController = this.layoutControl4;
            this.labelControl3.TabIndex = 226;
            this.labelControl3.Text = "新模式下回扣设置";
            // 
            // txtDiscountPriceRate
            // 
            this.txtDiscountPriceRate.EditValue = "0";
            this.txtDiscountPriceRate.Location = new System.Drawing.Point(638, 42);
            this.txtDiscountPriceRate.Name = "txtDiscountPriceRate";
            this.txtDiscountPriceRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDiscountPriceRate.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountPriceRate.Size = new System.Drawing.Size(62, 26);
            this.txtDiscountPriceRate.StyleController = this.layoutControl4;
            this.txtDiscountPriceRate.TabIndex = 25;
            // 
            // txtDiscountRateNew
            // 
            this.txtDiscountRateNew.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiscountRateNew.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtDiscountRateNew.Location = new System.Drawing.Point(733, 72);
            this.txtDiscountRateNew.Name = "txtDiscountRateNew";
            this.txtDiscountRateNew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDiscountRateNew.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountRateNew.Properties.NullText = "0";
            this.txtDiscountRateNew.Size = new System.Drawing.Size(67, 26);
            this.txtDiscountRateNew.StyleController = this.layoutControl4;
            this.txtDiscountRateNew.TabIndex = 225;
            // 
            // txtMinTakeDays
            // 
            this.txtMinTakeDays.Location = new System.Drawing.Point(87, 42);
            this.txtMinTakeDays.Name = "txtMinTakeDays";
            this.txtMinTakeDays.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMinTakeDays.Properties.Appearance.Options.UseFont = true;
            this.txtMinTakeDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMinTakeDays.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.txtMinTakeDays.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtMinTakeDays.Size = new System.Drawing.Size(91, 26);
            this.txtMinTakeDays.StyleController = this.layoutControl4;
            this.txtMinTakeDays.TabIndex = 24;
            // 
            // txtDiscountPriceNew
            // 
            this.txtDiscountPriceNew.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiscountPriceNew.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtDiscountPriceNew.Location = new System.Drawing.Point(636, 72);
            this.txtDiscountPriceNew.Name = "txtDiscountPriceNew";
            this.txtDiscountPriceNew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDiscountPriceNew.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountPriceNew.Size = new System.Drawing.Size(64, 26);
            this.txtDiscountPriceNew.StyleController = this.layoutControl4;
            this.txtDiscountPriceNew.TabIndex = 224;
            // 
            // txtDiscountMoneyType
            // 
            this.txtDiscountMoneyType.EditValue = "网点";
            this.txtDiscountMoneyType.Location = new System.Drawing.Point(471, 42);
            this.txtDiscountMoneyType.Name = "txtDiscountMoneyType";
            this.txtDiscountMoneyType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDiscountMoneyType.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountMoneyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDiscountMoneyType.Properties.Items.AddRange(new object[] {
            "网点",
            "总部"});
            this.txtDiscountMoneyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDiscountMoneyType.Size = new System.Drawing.Size(110, 26);
            this.txtDiscountMoneyType.StyleController = this.layoutControl4;
            this.txtDiscountMoneyType.TabIndex = 23;
            // 
            // radPayment
            // 
            this.radPayment.EditValue = "";
            this.radPayment.Location = new System.Drawing.Point(65, 12);
            this.radPayment.Name = "radPayment";
            this.radPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radPayment.Properties.Appearance.Options.UseFont = true;
            this.radPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.radPayment.Size = new System.Drawing.Size(327, 26);
            this.radPayment.StyleController = this.layoutControl4;
            this.radPayment.TabIndex = 5;
            // 
            // txtDiscountType
            // 
            this.txtDiscountType.Location = new System.Drawing.Point(471, 12);
            this.txtDiscountType.Name = "txtDiscountType";
            this.txtDiscountType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDiscountType.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDiscountType.Properties.NullText = "";
            this.txtDiscountType.Size = new System.Drawing.Size(110, 26);
            this.txtDiscountType.StyleController = this.layoutControl4;
            this.txtDiscountType.TabIndex = 20;
            this.txtDiscountType.EditValueChanged += new System.EventHandler(this.txtDiscountType_EditValueChanged);
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiscountPrice.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtDiscountPrice.Location = new System.Drawing.Point(636, 12);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDiscountPrice.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountPrice.Size = new System.Drawing.Size(64, 26);
            this.txtDiscountPrice.StyleController = this.layoutControl4;
            this.txtDiscountPrice.TabIndex = 21;
            // 
            // txtDiscountRate
            // 
            this.txtDiscountRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiscountRate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtDiscountRate.Location = new System.Drawing.Point(733, 12);
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDiscountRate.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountRate.Properties.NullText = "0";
            this.txtDiscountRate.Size = new System.Drawing.Size(67, 26);
            this.txtDiscountRate.StyleController = this.layoutControl4;
            this.txtDiscountRate.TabIndex = 22;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.emptySpaceItem2,
            this.layoutControlItem23,
            this.emptySpaceItem3,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.emptySpaceItem7,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(812, 113);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.radPayment;
            this.layoutControlItem27.CustomizationFormText = "运输方式";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(384, 30);
            this.layoutControlItem27.Text = "结算方式";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtDiscountType;
            this.layoutControlItem18.CustomizationFormText = "回扣方式";
            this.layoutControlItem18.Location = new System.Drawing.Point(384, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(189, 30);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(189, 30);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(189, 30);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "回扣方式";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtDiscountPrice;
            this.layoutControlItem19.CustomizationFormText = "单件(元)";
            this.layoutControlItem19.Location = new System.Drawing.Point(573, 0);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(105, 30);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(119, 30);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "单件(元)";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(46, 14);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtDiscountRate;
            this.layoutControlItem20.CustomizationFormText = "比率";
            this.layoutControlItem20.Location = new System.Drawing.Point(692, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(100, 30);
            this.layoutControlItem20.Text = "比率";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(170, 30);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(214, 30);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtDiscountMoneyType;
            this.layoutControlItem23.CustomizationFormText = "回扣领款类型";
            this.layoutControlItem23.Location = new System.Drawing.Point(384, 30);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(189, 30);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(189, 30);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(189, 30);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "回扣领款类型";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(692, 30);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(100, 30);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtMinTakeDays;
            this.layoutControlItem28.CustomizationFormText = "最短放款天数";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(170, 30);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(170, 30);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(170, 30);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "最短放款天数";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtDiscountPriceRate;
            this.layoutControlItem29.CustomizationFormText = "件数比例";
            this.layoutControlItem29.Location = new System.Drawing.Point(573, 30);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(119, 30);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(119, 30);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(119, 30);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "件数比例";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(384, 26);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(384, 26);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(384, 33);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.txtDiscountPriceNew;
            this.layoutControlItem49.CustomizationFormText = "单件(元)";
            this.layoutControlItem49.Location = new System.Drawing.Point(573, 60);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(119, 30);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(119, 30);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(119, 33);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "单件(元)";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(46, 14);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.txtDiscountRateNew;
            this.layoutControlItem50.CustomizationFormText = "比率";
            this.layoutControlItem50.Location = new System.Drawing.Point(692, 60);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(100, 30);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(100, 30);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(100, 33);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "比率";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.labelControl3;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.Location = new System.Drawing.Point(384, 60);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(100, 18);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(189, 33);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "layoutControlItem51";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextToControlDistance = 0;
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.txtPOSCode);
            this.layoutControl3.Controls.Add(this.txtBankName);
            this.layoutControl3.Controls.Add(this.txtCardRemark);
            this.layoutControl3.Controls.Add(this.txtAccountName);
            this.layoutControl3.Controls.Add(this.txtBankCard);
            this.layoutControl3.Location = new System.Drawing.Point(12, 323);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(812, 80);
            this.layoutControl3.TabIndex = 211;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // txtPOSCode
            // 
            this.txtPOSCode.Location = new System.Drawing.Point(518, 42);
            this.txtPOSCode.Name = "txtPOSCode";
            this.txtPOSCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPOSCode.Properties.Appearance.Options.UseFont = true;
            this.txtPOSCode.Size = new System.Drawing.Size(282, 26);
            this.txtPOSCode.StyleController = this.layoutControl3;
            this.txtPOSCode.TabIndex = 8;
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(63, 42);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBankName.Properties.Appearance.Options.UseFont = true;
            this.txtBankName.Size = new System.Drawing.Size(399, 26);
            this.txtBankName.StyleController = this.layoutControl3;
            this.txtBankName.TabIndex = 7;
            // 
            // txtCardRemark
            // 
            this.txtCardRemark.Location = new System.Drawing.Point(691, 12);
            this.txtCardRemark.Name = "txtCardRemark";
            this.txtCardRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCardRemark.Properties.Appearance.Options.UseFont = true;
            this.txtCardRemark.Size = new System.Drawing.Size(109, 26);
            this.txtCardRemark.StyleController = this.layoutControl3;
            this.txtCardRemark.TabIndex = 6;
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(517, 12);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAccountName.Properties.Appearance.Options.UseFont = true;
            this.txtAccountName.Size = new System.Drawing.Size(129, 26);
            this.txtAccountName.StyleController = this.layoutControl3;
            this.txtAccountName.TabIndex = 5;
            // 
            // txtBankCard
            // 
            this.txtBankCard.Location = new System.Drawing.Point(63, 12);
            this.txtBankCard.Name = "txtBankCard";
            this.txtBankCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBankCard.Properties.Appearance.Options.UseFont = true;
            this.txtBankCard.Size = new System.Drawing.Size(399, 26);
            this.txtBankCard.StyleController = this.layoutControl3;
            this.txtBankCard.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(812, 80);
            this.layoutControlGroup3.Text = "layoutControlGroup1";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtBankCard;
            this.layoutControlItem6.CustomizationFormText = "银行卡号";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(106, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(454, 30);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "银行卡号";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtAccountName;
            this.layoutControlItem7.CustomizationFormText = "户名";
            this.layoutControlItem7.Location = new System.Drawing.Point(454, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(106, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(184, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "户名";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCardRemark;
            this.layoutControlItem9.CustomizationFormText = "卡备注";
            this.layoutControlItem9.Location = new System.Drawing.Point(638, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(154, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "卡备注";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtBankName;
            this.layoutControlItem15.CustomizationFormText = "开户银行";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(106, 30);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(454, 30);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "开户银行";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtPOSCode;
            this.layoutControlItem16.CustomizationFormText = "POS机号";
            this.layoutControlItem16.Location = new System.Drawing.Point(454, 30);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(106, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(338, 30);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "POS机号";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(47, 14);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtSWCostType);
            this.layoutControl1.Controls.Add(this.txtCloseAddBillMoney);
            this.layoutControl1.Controls.Add(this.txtCostFPType);
            this.layoutControl1.Controls.Add(this.txtCloseMoney);
            this.layoutControl1.Controls.Add(this.txtAlterMoney);
            this.layoutControl1.Controls.Add(this.txtBillDeposit);
            this.layoutControl1.Controls.Add(this.txtPOSDeposit);
            this.layoutControl1.Controls.Add(this.txtStationDeposit);
            this.layoutControl1.Controls.Add(this.txtStationJoinFee);
            this.layoutControl1.Location = new System.Drawing.Point(12, 207);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(812, 81);
            this.layoutControl1.TabIndex = 212;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSWCostType
            // 
            this.txtSWCostType.DisableAddNew = false;
            this.txtSWCostType.EditValue = "";
            this.txtSWCostType.Location = new System.Drawing.Point(659, 43);
            this.txtSWCostType.Name = "txtSWCostType";
            this.txtSWCostType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWCostType.Properties.Appearance.Options.UseFont = true;
            this.txtSWCostType.Properties.AutoComplete = false;
            this.txtSWCostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSWCostType.Properties.ImmediatePopup = true;
            this.txtSWCostType.Properties.NullText = "";
            this.txtSWCostType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtSWCostType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSWCostType.Properties.ValidateOnEnterKey = true;
            this.txtSWCostType.Properties.View = this.customGridView4;
            this.txtSWCostType.Size = new System.Drawing.Size(131, 26);
            this.txtSWCostType.StyleController = this.layoutControl1;
            this.txtSWCostType.TabIndex = 221;
            // 
            // customGridView4
            // 
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            // 
            // txtCloseAddBillMoney
            // 
            this.txtCloseAddBillMoney.Location = new System.Drawing.Point(724, 12);
            this.txtCloseAddBillMoney.Name = "txtCloseAddBillMoney";
            this.txtCloseAddBillMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCloseAddBillMoney.Properties.Appearance.Options.UseFont = true;
            this.txtCloseAddBillMoney.Size = new System.Drawing.Size(76, 26);
            this.txtCloseAddBillMoney.StyleController = this.layoutControl1;
            this.txtCloseAddBillMoney.TabIndex = 223;
            // 
            // txtCostFPType
            // 
            this.txtCostFPType.Location = new System.Drawing.Point(419, 43);
            this.txtCostFPType.Name = "txtCostFPType";
            this.txtCostFPType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCostFPType.Properties.Appearance.Options.UseFont = true;
            this.txtCostFPType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCostFPType.Properties.NullText = "";
            this.txtCostFPType.Size = new System.Drawing.Size(159, 26);
            this.txtCostFPType.StyleController = this.layoutControl1;
            this.txtCostFPType.TabIndex = 222;
            // 
            // txtCloseMoney
            // 
            this.txtCloseMoney.Location = new System.Drawing.Point(249, 43);
            this.txtCloseMoney.Name = "txtCloseMoney";
            this.txtCloseMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCloseMoney.Properties.Appearance.Options.UseFont = true;
            this.txtCloseMoney.Size = new System.Drawing.Size(79, 26);
            this.txtCloseMoney.StyleController = this.layoutControl1;
            this.txtCloseMoney.TabIndex = 9;
            // 
            // txtAlterMoney
            // 
            this.txtAlterMoney.EditValue = "";
            this.txtAlterMoney.Location = new System.Drawing.Point(77, 43);
            this.txtAlterMoney.Name = "txtAlterMoney";
            this.txtAlterMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAlterMoney.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtAlterMoney.Properties.Appearance.Options.UseFont = true;
            this.txtAlterMoney.Properties.Appearance.Options.UseForeColor = true;
            this.txtAlterMoney.Size = new System.Drawing.Size(91, 26);
            this.txtAlterMoney.StyleController = this.layoutControl1;
            this.txtAlterMoney.TabIndex = 8;
            // 
            // txtBillDeposit
            // 
            this.txtBillDeposit.Location = new System.Drawing.Point(564, 12);
            this.txtBillDeposit.Name = "txtBillDeposit";
            this.txtBillDeposit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillDeposit.Properties.Appearance.Options.UseFont = true;
            this.txtBillDeposit.Size = new System.Drawing.Size(79, 26);
            this.txtBillDeposit.StyleController = this.layoutControl1;
            this.txtBillDeposit.TabIndex = 7;
            // 
            // txtPOSDeposit
            // 
            this.txtPOSDeposit.Location = new System.Drawing.Point(384, 12);
            this.txtPOSDeposit.Name = "txtPOSDeposit";
            this.txtPOSDeposit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPOSDeposit.Properties.Appearance.Options.UseFont = true;
            this.txtPOSDeposit.Size = new System.Drawing.Size(99, 26);
            this.txtPOSDeposit.StyleController = this.layoutControl1;
            this.txtPOSDeposit.TabIndex = 6;
            // 
            // txtStationDeposit
            // 
            this.txtStationDeposit.Location = new System.Drawing.Point(225, 12);
            this.txtStationDeposit.Name = "txtStationDeposit";
            this.txtStationDeposit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStationDeposit.Properties.Appearance.Options.UseFont = true;
            this.txtStationDeposit.Size = new System.Drawing.Size(103, 26);
            this.txtStationDeposit.StyleController = this.layoutControl1;
            this.txtStationDeposit.TabIndex = 5;
            // 
            // txtStationJoinFee
            // 
            this.txtStationJoinFee.Location = new System.Drawing.Point(77, 12);
            this.txtStationJoinFee.Name = "txtStationJoinFee";
            this.txtStationJoinFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStationJoinFee.Properties.Appearance.Options.UseFont = true;
            this.txtStationJoinFee.Size = new System.Drawing.Size(91, 26);
            this.txtStationJoinFee.StyleController = this.layoutControl1;
            this.txtStationJoinFee.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem36,
            this.layoutControlItem17,
            this.layoutControlItem37,
            this.emptySpaceItem5,
            this.layoutControlItem46});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(812, 81);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtStationJoinFee;
            this.layoutControlItem10.CustomizationFormText = "网点加盟费";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(160, 31);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(160, 31);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(160, 31);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "网点加盟费";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtStationDeposit;
            this.layoutControlItem11.CustomizationFormText = "网点押金";
            this.layoutControlItem11.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(160, 31);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(160, 31);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(160, 31);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "网点押金";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtPOSDeposit;
            this.layoutControlItem12.CustomizationFormText = "POS押金";
            this.layoutControlItem12.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(155, 31);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(155, 31);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(155, 31);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "POS押金";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(47, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtBillDeposit;
            this.layoutControlItem13.CustomizationFormText = "票本押金";
            this.layoutControlItem13.Location = new System.Drawing.Point(475, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(160, 31);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(160, 31);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(160, 31);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "关闭到货限额";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem14.Control = this.txtAlterMoney;
            this.layoutControlItem14.CustomizationFormText = "授信额度";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(160, 30);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(160, 30);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(160, 30);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "授 信 额度";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem36.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem36.Control = this.txtCostFPType;
            this.layoutControlItem36.CustomizationFormText = "省外票分配模式";
            this.layoutControlItem36.Location = new System.Drawing.Point(320, 31);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(250, 30);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "省外票分配模式";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtCloseMoney;
            this.layoutControlItem17.CustomizationFormText = "关闭金额";
            this.layoutControlItem17.Location = new System.Drawing.Point(160, 31);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(160, 30);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(160, 30);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(160, 30);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "关闭代收限额";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtCloseAddBillMoney;
            this.layoutControlItem37.CustomizationFormText = "关闭开单限额";
            this.layoutControlItem37.Location = new System.Drawing.Point(635, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(157, 31);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(157, 31);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(157, 31);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "关闭开单限额";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(782, 31);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txtSWCostType;
            this.layoutControlItem46.CustomizationFormText = "省外分成类型";
            this.layoutControlItem46.Location = new System.Drawing.Point(570, 31);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(212, 30);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(212, 30);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(212, 30);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "省外分成类型";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.txtFeeName);
            this.layoutControl5.Controls.Add(this.txtFeeBankName);
            this.layoutControl5.Controls.Add(this.txtFeeCard);
            this.layoutControl5.Location = new System.Drawing.Point(12, 431);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(791, 233, 250, 350);
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(812, 52);
            this.layoutControl5.TabIndex = 213;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // txtFeeName
            // 
            this.txtFeeName.EditValue = "";
            this.txtFeeName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtFeeName.Location = new System.Drawing.Point(357, 12);
            this.txtFeeName.Name = "txtFeeName";
            this.txtFeeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFeeName.Properties.Appearance.Options.UseFont = true;
            this.txtFeeName.Size = new System.Drawing.Size(105, 26);
            this.txtFeeName.StyleController = this.layoutControl5;
            this.txtFeeName.TabIndex = 21;
            // 
            // txtFeeBankName
            // 
            this.txtFeeBankName.EditValue = "";
            this.txtFeeBankName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtFeeBankName.Location = new System.Drawing.Point(543, 12);
            this.txtFeeBankName.Name = "txtFeeBankName";
            this.txtFeeBankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFeeBankName.Properties.Appearance.Options.UseFont = true;
            this.txtFeeBankName.Properties.NullText = "0";
            this.txtFeeBankName.Size = new System.Drawing.Size(257, 26);
            this.txtFeeBankName.StyleController = this.layoutControl5;
            this.txtFeeBankName.TabIndex = 22;
            // 
            // txtFeeCard
            // 
            this.txtFeeCard.EditValue = "";
            this.txtFeeCard.Location = new System.Drawing.Point(65, 12);
            this.txtFeeCard.Name = "txtFeeCard";
            this.txtFeeCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFeeCard.Properties.Appearance.Options.UseFont = true;
            this.txtFeeCard.Size = new System.Drawing.Size(223, 26);
            this.txtFeeCard.StyleController = this.layoutControl5;
            this.txtFeeCard.TabIndex = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem24,
            this.layoutControlItem25});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup4";
            this.layoutControlGroup5.Size = new System.Drawing.Size(812, 52);
            this.layoutControlGroup5.Text = "layoutControlGroup4";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtFeeCard;
            this.layoutControlItem21.CustomizationFormText = "运输方式";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem27";
            this.layoutControlItem21.Size = new System.Drawing.Size(280, 32);
            this.layoutControlItem21.Text = "分成卡号";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtFeeName;
            this.layoutControlItem24.CustomizationFormText = "单件(元)";
            this.layoutControlItem24.Location = new System.Drawing.Point(280, 0);
            this.layoutControlItem24.Name = "layoutControlItem19";
            this.layoutControlItem24.Size = new System.Drawing.Size(174, 32);
            this.layoutControlItem24.Text = "分成卡户名";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtFeeBankName;
            this.layoutControlItem25.CustomizationFormText = "比率";
            this.layoutControlItem25.Location = new System.Drawing.Point(454, 0);
            this.layoutControlItem25.Name = "layoutControlItem20";
            this.layoutControlItem25.Size = new System.Drawing.Size(338, 32);
            this.layoutControlItem25.Text = "分成卡开户行";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(817, 19);
            this.label1.TabIndex = 214;
            this.label1.Text = "基础信息----------------------------------------------------------------------------------------------------------------------------";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(12, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(817, 19);
            this.label2.TabIndex = 215;
            this.label2.Text = "网点押金与授信--------------------------------------------------------------------------------------------------------------------";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(12, 301);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(815, 19);
            this.label3.TabIndex = 216;
            this.label3.Text = "与公司资金往来账户信息---------------------------------------------------------------------------------------------------------";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(12, 409);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(813, 19);
            this.label4.TabIndex = 217;
            this.label4.Text = "结算分成银行卡信息--------------------------------------------------------------------------------------------------------------";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(12, 488);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(815, 19);
            this.label5.TabIndex = 218;
            this.label5.Text = "支持运费方式和回扣信息---------------------------------------------------------------------------------------------------------";
            // 
            // labLastUpdateTime
            // 
            this.labLastUpdateTime.AutoSize = true;
            this.labLastUpdateTime.Location = new System.Drawing.Point(23, 723);
            this.labLastUpdateTime.Name = "labLastUpdateTime";
            this.labLastUpdateTime.Size = new System.Drawing.Size(125, 14);
            this.labLastUpdateTime.TabIndex = 219;
            this.labLastUpdateTime.Text = "2015-05-05 23:33:44";
            // 
            // labLastUpdatePerson
            // 
            this.labLastUpdatePerson.AutoSize = true;
            this.labLastUpdatePerson.Location = new System.Drawing.Point(170, 723);
            this.labLastUpdatePerson.Name = "labLastUpdatePerson";
            this.labLastUpdatePerson.Size = new System.Drawing.Size(43, 14);
            this.labLastUpdatePerson.TabIndex = 220;
            this.labLastUpdatePerson.Text = "李明";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(8, 628);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(815, 19);
            this.label6.TabIndex = 218;
            this.label6.Text = "自定义属性-------------------------------------------------------------------------------------------------------------------------";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.txtProperty4);
            this.layoutControl6.Controls.Add(this.txtProperty2);
            this.layoutControl6.Controls.Add(this.txtProperty3);
            this.layoutControl6.Location = new System.Drawing.Point(11, 650);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(791, 233, 250, 350);
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(812, 52);
            this.layoutControl6.TabIndex = 213;
            this.layoutControl6.Text = "layoutControl5";
            // 
            // txtProperty4
            // 
            this.txtProperty4.DisableAddNew = false;
            this.txtProperty4.Location = new System.Drawing.Point(459, 12);
            this.txtProperty4.Name = "txtProperty4";
            this.txtProperty4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProperty4.Properties.Appearance.Options.UseFont = true;
            this.txtProperty4.Properties.AutoComplete = false;
            this.txtProperty4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProperty4.Properties.ImmediatePopup = true;
            this.txtProperty4.Properties.NullText = "";
            this.txtProperty4.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtProperty4.Properties.PopupSizeable = false;
            this.txtProperty4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtProperty4.Properties.ValidateOnEnterKey = true;
            this.txtProperty4.Properties.View = this.customGridView3;
            this.txtProperty4.Size = new System.Drawing.Size(143, 26);
            this.txtProperty4.StyleController = this.layoutControl6;
            this.txtProperty4.TabIndex = 222;
            // 
            // customGridView3
            // 
            this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView3.Name = "customGridView3";
            this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView3.OptionsView.ShowGroupPanel = false;
            // 
            // txtProperty2
            // 
            this.txtProperty2.DisableAddNew = false;
            this.txtProperty2.Location = new System.Drawing.Point(63, 12);
            this.txtProperty2.Name = "txtProperty2";
            this.txtProperty2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProperty2.Properties.Appearance.Options.UseFont = true;
            this.txtProperty2.Properties.AutoComplete = false;
            this.txtProperty2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProperty2.Properties.ImmediatePopup = true;
            this.txtProperty2.Properties.NullText = "";
            this.txtProperty2.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtProperty2.Properties.PopupSizeable = false;
            this.txtProperty2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtProperty2.Properties.ValidateOnEnterKey = true;
            this.txtProperty2.Properties.View = this.customGridView2;
            this.txtProperty2.Size = new System.Drawing.Size(143, 26);
            this.txtProperty2.StyleController = this.layoutControl6;
            this.txtProperty2.TabIndex = 222;
            // 
            // customGridView2
            // 
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // txtProperty3
            // 
            this.txtProperty3.DisableAddNew = false;
            this.txtProperty3.Location = new System.Drawing.Point(261, 12);
            this.txtProperty3.Name = "txtProperty3";
            this.txtProperty3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProperty3.Properties.Appearance.Options.UseFont = true;
            this.txtProperty3.Properties.AutoComplete = false;
            this.txtProperty3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProperty3.Properties.ImmediatePopup = true;
            this.txtProperty3.Properties.NullText = "";
            this.txtProperty3.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtProperty3.Properties.PopupSizeable = false;
            this.txtProperty3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtProperty3.Properties.ValidateOnEnterKey = true;
            this.txtProperty3.Properties.View = this.customGridView1;
            this.txtProperty3.Size = new System.Drawing.Size(143, 26);
            this.txtProperty3.StyleController = this.layoutControl6;
            this.txtProperty3.TabIndex = 222;
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.emptySpaceItem6});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup4";
            this.layoutControlGroup6.Size = new System.Drawing.Size(812, 52);
            this.layoutControlGroup6.Text = "layoutControlGroup4";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txtProperty3;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(198, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(198, 32);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(198, 32);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(198, 32);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "自定义三";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtProperty2;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(198, 32);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(198, 32);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(198, 32);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "自定义二";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.txtProperty4;
            this.layoutControlItem33.CustomizationFormText = "自定义四";
            this.layoutControlItem33.Location = new System.Drawing.Point(396, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(198, 32);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(198, 32);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(198, 32);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "自定义四";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(594, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(198, 32);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.CustomizationFormText = "货物预约险";
            this.layoutControlItem39.Location = new System.Drawing.Point(130, 60);
            this.layoutControlItem39.Name = "layoutControlItem33";
            this.layoutControlItem39.Size = new System.Drawing.Size(117, 32);
            this.layoutControlItem39.Text = "货物预约险";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.CustomizationFormText = "货物预约险";
            this.layoutControlItem40.Location = new System.Drawing.Point(130, 60);
            this.layoutControlItem40.Name = "layoutControlItem33";
            this.layoutControlItem40.Size = new System.Drawing.Size(117, 32);
            this.layoutControlItem40.Text = "货物预约险";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // FrmEditCityCredit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 758);
            this.Controls.Add(this.labLastUpdatePerson);
            this.Controls.Add(this.labLastUpdateTime);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.layoutControl6);
            this.Controls.Add(this.layoutControl5);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.layoutControl3);
            this.Controls.Add(this.layoutControl4);
            this.Controls.Add(this.layoutControl2);
            this.Name = "FrmEditCityCredit";
            this.Text = "网点财务";
            this.Load += new System.EventHandler(this.FrmEditCityCredit_Load);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            this.Controls.SetChildIndex(this.layoutControl4, 0);
            this.Controls.SetChildIndex(this.layoutControl3, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.layoutControl5, 0);
            this.Controls.SetChildIndex(this.layoutControl6, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.labLastUpdateTime, 0);
            this.Controls.SetChildIndex(this.labLastUpdatePerson, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupportEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupportEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKCarriageInsuranceRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsKOfficeCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongHQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinceID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPriceRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountRateNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinTakeDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPriceNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountMoneyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSWCostType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCloseAddBillMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostFPType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCloseMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlterMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationJoinFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtStationID;
        private DevExpress.XtraEditors.TextEdit txtStationName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtStationJoinFee;
        private DevExpress.XtraEditors.TextEdit txtStationDeposit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txtPOSDeposit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txtBillDeposit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit txtAlterMoney;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtBankCard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtAccountName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txtPrincipal;
        private DevExpress.XtraEditors.CheckedComboBoxEdit radPayment;
        private DevExpress.XtraEditors.LookUpEdit txtSType;
        private DevExpress.XtraEditors.LookUpEdit txtProvinceID;
        private DevExpress.XtraEditors.LookUpEdit txtBelongHQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit txtPOSCode;
        private DevExpress.XtraEditors.TextEdit txtBankName;
        private System.Windows.Forms.Label labLastUpdateTime;
        private System.Windows.Forms.Label labLastUpdatePerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtCardRemark;
        private DevExpress.XtraEditors.DateEdit txtSupportEndDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.LookUpEdit txtArea;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.ComboBoxEdit txtPlatCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.LookUpEdit txtline;
        private DevExpress.XtraEditors.ComboBoxEdit txtMinTakeDays;
        private DevExpress.XtraEditors.TextEdit txtCloseMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LookUpEdit txtCostFPType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.TextEdit txtCloseAddBillMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.TextEdit txtFinCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.LookUpEdit txtDiscountType;
        private DevExpress.XtraEditors.ComboBoxEdit txtDiscountMoneyType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit txtDiscountRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit txtDiscountPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit txtDiscountPriceRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private GCI.WinForm.Controls.CustomGridLookUpEdit txtProperty4;
        private GCI.WinForm.Controls.CustomGridView customGridView3;
        private GCI.WinForm.Controls.CustomGridLookUpEdit txtProperty2;
        private GCI.WinForm.Controls.CustomGridView customGridView2;
        private GCI.WinForm.Controls.CustomGridLookUpEdit txtProperty3;
        private GCI.WinForm.Controls.CustomGridView customGridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit txtProperty1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.TextEdit txtManager;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.CheckEdit txtIsKOfficeCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtKCarriageInsuranceRatio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private GCI.WinForm.Controls.CustomGridLookUpEdit txtSWCostType;
        private GCI.WinForm.Controls.CustomGridView customGridView4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.TextEdit txtDiscountPriceNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.TextEdit txtDiscountRateNew;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TextEdit txtFeeName;
        private DevExpress.XtraEditors.TextEdit txtFeeBankName;
        private DevExpress.XtraEditors.TextEdit txtFeeCard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
    }
}
