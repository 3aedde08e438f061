using BMap.NET.WindowsForm;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAuto2023 : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        private void InitializeComponent()
        {
            BMap.NET.WindowsForm.BMapElements.BPOI poi1 = new BMap.NET.WindowsForm.BMapElements.BPOI();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            txtCommsionType = new System.Windows.Forms.CheckBox();
            txtBillID = new DevExpress.XtraEditors.TextEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            txtCarriageTotal = new DevExpress.XtraEditors.TextEdit();
            label29 = new System.Windows.Forms.Label();
            txtTaxType = new DevExpress.XtraEditors.LookUpEdit();
            txtMul = new System.Windows.Forms.CheckBox();
            chkPrintLable = new System.Windows.Forms.CheckBox();
            txtPrintNum = new DevExpress.XtraEditors.TextEdit();
            cbBillAuto = new System.Windows.Forms.CheckBox();
            txtTransType = new DevExpress.XtraEditors.LookUpEdit();
            labStartStationID = new System.Windows.Forms.Label();
            lblBalanceStation = new System.Windows.Forms.Label();
            txtWeCharOrder = new DevExpress.XtraEditors.TextEdit();
            label13 = new System.Windows.Forms.Label();
            labStartStationIsOutside = new System.Windows.Forms.Label();
            txtDZJ = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            txtBFRate = new DevExpress.XtraEditors.LabelControl();
            lblT3 = new DevExpress.XtraEditors.LabelControl();
            lblAddr3 = new DevExpress.XtraEditors.LabelControl();
            lblTransType = new System.Windows.Forms.Label();
            txtGoodsType = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            chkIsBreakablePlus = new System.Windows.Forms.CheckBox();
            chkIsThreePassPlus = new System.Windows.Forms.CheckBox();
            chkIsSpecialGoods = new System.Windows.Forms.CheckBox();
            txtBackSFee = new DevExpress.XtraEditors.TextEdit();
            label25 = new System.Windows.Forms.Label();
            labEndStationIsOutside = new System.Windows.Forms.Label();
            chkPrintbill = new System.Windows.Forms.CheckBox();
            lblMinNum = new System.Windows.Forms.Label();
            btnActiveMember = new DevExpress.XtraEditors.SimpleButton();
            lblStationMemo2 = new DevExpress.XtraEditors.LabelControl();
            lblDistance = new System.Windows.Forms.Label();
            txtIsQuickSend = new System.Windows.Forms.CheckBox();
            label26 = new System.Windows.Forms.Label();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            txtBelong = new Zendator.LMS.UI.CustomGridLookUpEdit();
            customGridLookUpEdit2View = new Zendator.LMS.UI.CustomGridView();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            lblSHRDistance = new System.Windows.Forms.Label();
            lblIsOver = new System.Windows.Forms.Label();
            gisControl1 = new Zendator.LMS.GisControl();
            bPlaceBox1 = new BMap.NET.WindowsForm.BPlaceBox();
            bPlacesBoard1 = new BMap.NET.WindowsForm.BPlacesBoard();
            bMapControl1 = new BMap.NET.WindowsForm.BMapControl();
            label17 = new System.Windows.Forms.Label();
            txtEPhone = new DevExpress.XtraEditors.TextEdit();
            label18 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            txtEName = new DevExpress.XtraEditors.TextEdit();
            txtDeliverType = new DevExpress.XtraEditors.ComboBoxEdit();
            panelControl7 = new DevExpress.XtraEditors.PanelControl();
            txtIDCard = new DevExpress.XtraEditors.TextEdit();
            label15 = new System.Windows.Forms.Label();
            txtSName = new DevExpress.XtraEditors.TextEdit();
            lblMemberName = new System.Windows.Forms.Label();
            txtSPhone = new DevExpress.XtraEditors.TextEdit();
            lable36 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            txtSCardNum = new DevExpress.XtraEditors.TextEdit();
            lblIDCard = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            panelControl5 = new DevExpress.XtraEditors.PanelControl();
            txtBulk = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtFreightName = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtPack = new DevExpress.XtraEditors.ComboBoxEdit();
            txtBalanceWeight = new DevExpress.XtraEditors.TextEdit();
            txtWeight = new DevExpress.XtraEditors.TextEdit();
            txtSpecialGoodsType = new Zendator.LMS.UI.CustomGridLookUpEdit();
            customGridView4 = new Zendator.LMS.UI.CustomGridView();
            txtFreightNum = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            lblLimitCommision = new System.Windows.Forms.Label();
            txtCommision = new DevExpress.XtraEditors.TextEdit();
            label9 = new System.Windows.Forms.Label();
            txtPayment = new DevExpress.XtraEditors.LookUpEdit();
            txtCarriage = new DevExpress.XtraEditors.TextEdit();
            label20 = new System.Windows.Forms.Label();
            cbxSHFType = new DevExpress.XtraEditors.ComboBoxEdit();
            label7 = new System.Windows.Forms.Label();
            txtCKJ = new System.Windows.Forms.Label();
            lblCKJLbl = new System.Windows.Forms.Label();
            txtCostFee = new System.Windows.Forms.Label();
            txtSHFValue = new DevExpress.XtraEditors.TextEdit();
            lblDSKTitle = new System.Windows.Forms.Label();
            cbDisplay = new System.Windows.Forms.CheckBox();
            txtFreightValue = new DevExpress.XtraEditors.TextEdit();
            labBFValue = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lblBackSFee = new System.Windows.Forms.Label();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            txtCXPSFee = new System.Windows.Forms.Label();
            txtPSFee = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            txtSWXXF = new DevExpress.XtraEditors.TextEdit();
            label10 = new System.Windows.Forms.Label();
            txtSWXXFPay = new DevExpress.XtraEditors.ComboBoxEdit();
            txtXXFValue = new DevExpress.XtraEditors.TextEdit();
            label21 = new System.Windows.Forms.Label();
            txtISBackTicket = new System.Windows.Forms.CheckBox();
            labTaxValue = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            txtRelationBillID = new DevExpress.XtraEditors.TextEdit();
            ckbBTWF = new System.Windows.Forms.CheckBox();
            label3 = new System.Windows.Forms.Label();
            txtISWaitInform = new System.Windows.Forms.CheckBox();
            txtMemo = new DevExpress.XtraEditors.TextEdit();
            label11 = new System.Windows.Forms.Label();
            panelControl8 = new DevExpress.XtraEditors.PanelControl();
            label30 = new System.Windows.Forms.Label();
            txtBillTotal = new DevExpress.XtraEditors.TextEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            lblAddr1 = new DevExpress.XtraEditors.LabelControl();
            lblAddr2 = new DevExpress.XtraEditors.LabelControl();
            panelControl9 = new DevExpress.XtraEditors.PanelControl();
            lblTitle = new System.Windows.Forms.Label();
            labStartStation = new DevExpress.XtraEditors.LabelControl();
            txtFillName = new System.Windows.Forms.Label();
            txtSendDate = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            panelControl10 = new DevExpress.XtraEditors.PanelControl();
            txtEndStation_New = new Zendator.LMS.UI.CustomGridLookUpEdit();
            customGridView1 = new Zendator.LMS.UI.CustomGridView();
            txtSubCity_New = new Zendator.LMS.UI.KPStation();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriageTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeCharOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliverType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCardNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSHFType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSHFValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWXXF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWXXFPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXXFValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelationBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStation_New.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(390, 552);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(347, 525);
            this.btnCancel.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(916, 557);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(82, 552);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(304, 557);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 44);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 44);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(96, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "票号:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.Location = new System.Drawing.Point(410, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "到达站:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 10F);
            this.label14.Location = new System.Drawing.Point(308, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 14);
            this.label14.TabIndex = 14;
            this.label14.Text = "运输:";
            // 
            // txtCommsionType
            // 
            this.txtCommsionType.AutoSize = true;
            this.txtCommsionType.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtCommsionType.Location = new System.Drawing.Point(348, 11);
            this.txtCommsionType.Name = "txtCommsionType";
            this.txtCommsionType.Size = new System.Drawing.Size(72, 22);
            this.txtCommsionType.TabIndex = 31;
            this.txtCommsionType.Text = "次日退";
            this.txtCommsionType.UseVisualStyleBackColor = true;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(138, 6);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(139, 28);
            this.txtBillID.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(896, 497);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 25);
            this.btnSave.TabIndex = 53;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCarriageTotal
            // 
            this.txtCarriageTotal.Enabled = false;
            this.txtCarriageTotal.Location = new System.Drawing.Point(497, 45);
            this.txtCarriageTotal.Name = "txtCarriageTotal";
            this.txtCarriageTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCarriageTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 17F);
            this.txtCarriageTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtCarriageTotal.Properties.Appearance.Options.UseBackColor = true;
            this.txtCarriageTotal.Properties.Appearance.Options.UseFont = true;
            this.txtCarriageTotal.Properties.Appearance.Options.UseForeColor = true;
            this.txtCarriageTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCarriageTotal.Size = new System.Drawing.Size(114, 32);
            this.txtCarriageTotal.TabIndex = 48;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(414, 56);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(88, 16);
            this.label29.TabIndex = 47;
            this.label29.Text = "运费合计：";
            // 
            // txtTaxType
            // 
            this.txtTaxType.Location = new System.Drawing.Point(428, 556);
            this.txtTaxType.Name = "txtTaxType";
            this.txtTaxType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtTaxType.Properties.Appearance.Options.UseFont = true;
            this.txtTaxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTaxType.Properties.PopupSizeable = false;
            this.txtTaxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtTaxType.Size = new System.Drawing.Size(134, 28);
            this.txtTaxType.TabIndex = 33;
            this.txtTaxType.Visible = false;
            // 
            // txtMul
            // 
            this.txtMul.AutoSize = true;
            this.txtMul.Enabled = false;
            this.txtMul.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMul.Location = new System.Drawing.Point(230, 53);
            this.txtMul.Name = "txtMul";
            this.txtMul.Size = new System.Drawing.Size(50, 18);
            this.txtMul.TabIndex = 33;
            this.txtMul.Text = "多单";
            this.txtMul.UseVisualStyleBackColor = true;
            // 
            // chkPrintLable
            // 
            this.chkPrintLable.AutoSize = true;
            this.chkPrintLable.Checked = true;
            this.chkPrintLable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintLable.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkPrintLable.Location = new System.Drawing.Point(710, 502);
            this.chkPrintLable.Name = "chkPrintLable";
            this.chkPrintLable.Size = new System.Drawing.Size(50, 18);
            this.chkPrintLable.TabIndex = 56;
            this.chkPrintLable.Text = "标签";
            this.chkPrintLable.UseVisualStyleBackColor = true;
            // 
            // txtPrintNum
            // 
            this.txtPrintNum.EditValue = "0";
            this.txtPrintNum.Location = new System.Drawing.Point(757, 497);
            this.txtPrintNum.Name = "txtPrintNum";
            this.txtPrintNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPrintNum.Properties.Appearance.Options.UseFont = true;
            this.txtPrintNum.Size = new System.Drawing.Size(56, 26);
            this.txtPrintNum.TabIndex = 54;
            this.txtPrintNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintNum_KeyDown);
            this.txtPrintNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintNum_KeyPress);
            this.txtPrintNum.Leave += new System.EventHandler(this.txtPrintNum_Leave);
            // 
            // cbBillAuto
            // 
            this.cbBillAuto.AutoSize = true;
            this.cbBillAuto.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbBillAuto.Location = new System.Drawing.Point(312, 51);
            this.cbBillAuto.Name = "cbBillAuto";
            this.cbBillAuto.Size = new System.Drawing.Size(50, 18);
            this.cbBillAuto.TabIndex = 57;
            this.cbBillAuto.Text = "自增";
            this.cbBillAuto.UseVisualStyleBackColor = true;
            this.cbBillAuto.Visible = false;
            // 
            // txtTransType
            // 
            this.txtTransType.Location = new System.Drawing.Point(343, 6);
            this.txtTransType.Name = "txtTransType";
            this.txtTransType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtTransType.Properties.Appearance.Options.UseFont = true;
            this.txtTransType.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtTransType.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTransType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTransType.Properties.PopupSizeable = false;
            this.txtTransType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtTransType.Size = new System.Drawing.Size(58, 28);
            this.txtTransType.TabIndex = 2;
            this.txtTransType.EditValueChanged += new System.EventHandler(this.txtTransType_EditValueChanged);
            this.txtTransType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTransType_KeyDown);
            // 
            // labStartStationID
            // 
            this.labStartStationID.AutoSize = true;
            this.labStartStationID.Location = new System.Drawing.Point(316, 554);
            this.labStartStationID.Name = "labStartStationID";
            this.labStartStationID.Size = new System.Drawing.Size(85, 14);
            this.labStartStationID.TabIndex = 103;
            this.labStartStationID.Text = "StartStationID";
            this.labStartStationID.Visible = false;
            this.labStartStationID.TextChanged += new System.EventHandler(this.labStartStationID_TextChanged);
            // 
            // lblBalanceStation
            // 
            this.lblBalanceStation.AutoSize = true;
            this.lblBalanceStation.Location = new System.Drawing.Point(429, 554);
            this.lblBalanceStation.Name = "lblBalanceStation";
            this.lblBalanceStation.Size = new System.Drawing.Size(87, 14);
            this.lblBalanceStation.TabIndex = 105;
            this.lblBalanceStation.Text = "BalanceStation";
            this.lblBalanceStation.Visible = false;
            // 
            // txtWeCharOrder
            // 
            this.txtWeCharOrder.Location = new System.Drawing.Point(49, 6);
            this.txtWeCharOrder.Name = "txtWeCharOrder";
            this.txtWeCharOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtWeCharOrder.Properties.Appearance.Options.UseFont = true;
            this.txtWeCharOrder.Size = new System.Drawing.Size(123, 28);
            this.txtWeCharOrder.TabIndex = 109;
            this.txtWeCharOrder.Visible = false;
            this.txtWeCharOrder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWeCharOrder_KeyDown);
            this.txtWeCharOrder.Leave += new System.EventHandler(this.txtWeCharOrder_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(6, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 16);
            this.label13.TabIndex = 110;
            this.label13.Text = "单号:";
            this.label13.Visible = false;
            // 
            // labStartStationIsOutside
            // 
            this.labStartStationIsOutside.AutoSize = true;
            this.labStartStationIsOutside.Location = new System.Drawing.Point(46, 554);
            this.labStartStationIsOutside.Name = "labStartStationIsOutside";
            this.labStartStationIsOutside.Size = new System.Drawing.Size(124, 14);
            this.labStartStationIsOutside.TabIndex = 103;
            this.labStartStationIsOutside.Text = "StartStationIsOutside";
            this.labStartStationIsOutside.Visible = false;
            this.labStartStationIsOutside.TextChanged += new System.EventHandler(this.labStartStationID_TextChanged);
            // 
            // txtDZJ
            // 
            this.txtDZJ.AutoSize = true;
            this.txtDZJ.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtDZJ.Location = new System.Drawing.Point(15, 34);
            this.txtDZJ.Name = "txtDZJ";
            this.txtDZJ.Size = new System.Drawing.Size(53, 18);
            this.txtDZJ.TabIndex = 60;
            this.txtDZJ.Text = "打折价";
            this.txtDZJ.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 12F);
            this.label24.Location = new System.Drawing.Point(15, 58);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(72, 16);
            this.label24.TabIndex = 60;
            this.label24.Text = "全程运费";
            // 
            // txtBFRate
            // 
            this.txtBFRate.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtBFRate.Location = new System.Drawing.Point(99, 36);
            this.txtBFRate.Name = "txtBFRate";
            this.txtBFRate.Size = new System.Drawing.Size(8, 18);
            this.txtBFRate.TabIndex = 120;
            this.txtBFRate.Text = "1";
            // 
            // lblT3
            // 
            this.lblT3.Location = new System.Drawing.Point(269, 11);
            this.lblT3.Name = "lblT3";
            this.lblT3.Size = new System.Drawing.Size(35, 14);
            this.lblT3.TabIndex = 0;
            this.lblT3.Text = "地址3:";
            this.lblT3.Visible = false;
            // 
            // lblAddr3
            // 
            this.lblAddr3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAddr3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAddr3.Location = new System.Drawing.Point(309, 11);
            this.lblAddr3.MaximumSize = new System.Drawing.Size(166, 0);
            this.lblAddr3.MinimumSize = new System.Drawing.Size(166, 34);
            this.lblAddr3.Name = "lblAddr3";
            this.lblAddr3.Size = new System.Drawing.Size(166, 34);
            this.lblAddr3.TabIndex = 0;
            // 
            // lblTransType
            // 
            this.lblTransType.AutoSize = true;
            this.lblTransType.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTransType.ForeColor = System.Drawing.Color.Red;
            this.lblTransType.Location = new System.Drawing.Point(655, 47);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(166, 21);
            this.lblTransType.TabIndex = 114;
            this.lblTransType.Text = "直达/一转/二转";
            // 
            // txtGoodsType
            // 
            this.txtGoodsType.Appearance.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGoodsType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtGoodsType.Location = new System.Drawing.Point(924, 48);
            this.txtGoodsType.Name = "txtGoodsType";
            this.txtGoodsType.Size = new System.Drawing.Size(75, 29);
            this.txtGoodsType.TabIndex = 345;
            this.txtGoodsType.Text = "     ";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.Location = new System.Drawing.Point(108, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(21, 18);
            this.labelControl7.TabIndex = 122;
            this.labelControl7.Text = "‰";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.Location = new System.Drawing.Point(86, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(8, 18);
            this.labelControl6.TabIndex = 121;
            this.labelControl6.Text = "*";
            // 
            // chkIsBreakablePlus
            // 
            this.chkIsBreakablePlus.AutoSize = true;
            this.chkIsBreakablePlus.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkIsBreakablePlus.Location = new System.Drawing.Point(150, 47);
            this.chkIsBreakablePlus.Name = "chkIsBreakablePlus";
            this.chkIsBreakablePlus.Size = new System.Drawing.Size(50, 18);
            this.chkIsBreakablePlus.TabIndex = 36;
            this.chkIsBreakablePlus.Text = "易碎";
            this.chkIsBreakablePlus.UseVisualStyleBackColor = true;
            this.chkIsBreakablePlus.CheckedChanged += new System.EventHandler(this.chkIsBreakablePlus_CheckedChanged);
            // 
            // chkIsThreePassPlus
            // 
            this.chkIsThreePassPlus.AutoSize = true;
            this.chkIsThreePassPlus.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkIsThreePassPlus.Location = new System.Drawing.Point(150, 29);
            this.chkIsThreePassPlus.Name = "chkIsThreePassPlus";
            this.chkIsThreePassPlus.Size = new System.Drawing.Size(50, 18);
            this.chkIsThreePassPlus.TabIndex = 36;
            this.chkIsThreePassPlus.Text = "三超";
            this.chkIsThreePassPlus.UseVisualStyleBackColor = true;
            this.chkIsThreePassPlus.CheckedChanged += new System.EventHandler(this.chkIsThreePassPlus_CheckedChanged);
            // 
            // chkIsSpecialGoods
            // 
            this.chkIsSpecialGoods.AutoSize = true;
            this.chkIsSpecialGoods.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkIsSpecialGoods.Location = new System.Drawing.Point(150, 11);
            this.chkIsSpecialGoods.Name = "chkIsSpecialGoods";
            this.chkIsSpecialGoods.Size = new System.Drawing.Size(50, 18);
            this.chkIsSpecialGoods.TabIndex = 36;
            this.chkIsSpecialGoods.Text = "异形";
            this.chkIsSpecialGoods.UseVisualStyleBackColor = true;
            this.chkIsSpecialGoods.CheckedChanged += new System.EventHandler(this.chkIsSpecialGoods_CheckedChanged);
            // 
            // txtBackSFee
            // 
            this.txtBackSFee.Location = new System.Drawing.Point(206, 19);
            this.txtBackSFee.Name = "txtBackSFee";
            this.txtBackSFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtBackSFee.Properties.Appearance.Options.UseFont = true;
            this.txtBackSFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBackSFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBackSFee.Properties.MaxLength = 7;
            this.txtBackSFee.Properties.ReadOnly = true;
            this.txtBackSFee.Size = new System.Drawing.Size(39, 28);
            this.txtBackSFee.TabIndex = 128;
            this.txtBackSFee.Visible = false;
            this.txtBackSFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBackSFee_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 10F);
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Location = new System.Drawing.Point(437, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(84, 14);
            this.label25.TabIndex = 45;
            this.label25.Text = "城乡配送费:";
            // 
            // labEndStationIsOutside
            // 
            this.labEndStationIsOutside.AutoSize = true;
            this.labEndStationIsOutside.Location = new System.Drawing.Point(181, 554);
            this.labEndStationIsOutside.Name = "labEndStationIsOutside";
            this.labEndStationIsOutside.Size = new System.Drawing.Size(124, 14);
            this.labEndStationIsOutside.TabIndex = 103;
            this.labEndStationIsOutside.Text = "StartStationIsOutside";
            this.labEndStationIsOutside.Visible = false;
            this.labEndStationIsOutside.TextChanged += new System.EventHandler(this.labStartStationID_TextChanged);
            // 
            // chkPrintbill
            // 
            this.chkPrintbill.AutoSize = true;
            this.chkPrintbill.Checked = true;
            this.chkPrintbill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintbill.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkPrintbill.Location = new System.Drawing.Point(630, 502);
            this.chkPrintbill.Name = "chkPrintbill";
            this.chkPrintbill.Size = new System.Drawing.Size(74, 18);
            this.chkPrintbill.TabIndex = 349;
            this.chkPrintbill.Text = "打印运单";
            this.chkPrintbill.UseVisualStyleBackColor = true;
            // 
            // lblMinNum
            // 
            this.lblMinNum.AutoSize = true;
            this.lblMinNum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMinNum.ForeColor = System.Drawing.Color.Red;
            this.lblMinNum.Location = new System.Drawing.Point(819, 500);
            this.lblMinNum.Name = "lblMinNum";
            this.lblMinNum.Size = new System.Drawing.Size(16, 16);
            this.lblMinNum.TabIndex = 60;
            this.lblMinNum.Text = "0";
            // 
            // btnActiveMember
            // 
            this.btnActiveMember.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnActiveMember.Appearance.Options.UseFont = true;
            this.btnActiveMember.Location = new System.Drawing.Point(13, 7);
            this.btnActiveMember.Name = "btnActiveMember";
            this.btnActiveMember.Size = new System.Drawing.Size(72, 25);
            this.btnActiveMember.TabIndex = 353;
            this.btnActiveMember.Text = "会员激活";
            this.btnActiveMember.Click += new System.EventHandler(this.btnActiveMember_Click);
            // 
            // lblStationMemo2
            // 
            this.lblStationMemo2.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblStationMemo2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblStationMemo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblStationMemo2.Location = new System.Drawing.Point(17, 40);
            this.lblStationMemo2.Name = "lblStationMemo2";
            this.lblStationMemo2.Size = new System.Drawing.Size(68, 16);
            this.lblStationMemo2.TabIndex = 355;
            this.lblStationMemo2.Text = "网点提示";
            // 
            // lblDistance
            // 
            this.lblDistance.AutoSize = true;
            this.lblDistance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistance.ForeColor = System.Drawing.Color.Blue;
            this.lblDistance.Location = new System.Drawing.Point(931, 12);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(56, 16);
            this.lblDistance.TabIndex = 356;
            this.lblDistance.Text = "公里数";
            // 
            // txtIsQuickSend
            // 
            this.txtIsQuickSend.AutoSize = true;
            this.txtIsQuickSend.Enabled = false;
            this.txtIsQuickSend.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtIsQuickSend.ForeColor = System.Drawing.Color.Blue;
            this.txtIsQuickSend.Location = new System.Drawing.Point(546, 502);
            this.txtIsQuickSend.Name = "txtIsQuickSend";
            this.txtIsQuickSend.Size = new System.Drawing.Size(74, 18);
            this.txtIsQuickSend.TabIndex = 357;
            this.txtIsQuickSend.Text = "特殊单品";
            this.txtIsQuickSend.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 10F);
            this.label26.Location = new System.Drawing.Point(670, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(63, 14);
            this.label26.TabIndex = 362;
            this.label26.Text = "到达网点";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblT3);
            this.panelControl2.Controls.Add(this.txtBackSFee);
            this.panelControl2.Controls.Add(this.txtBelong);
            this.panelControl2.Controls.Add(this.lblAddr3);
            this.panelControl2.Controls.Add(this.chkIsSpecialGoods);
            this.panelControl2.Controls.Add(this.chkIsThreePassPlus);
            this.panelControl2.Controls.Add(this.chkIsBreakablePlus);
            this.panelControl2.Controls.Add(this.label24);
            this.panelControl2.Controls.Add(this.txtDZJ);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.txtBFRate);
            this.panelControl2.Controls.Add(this.txtMul);
            this.panelControl2.Controls.Add(this.txtCommsionType);
            this.panelControl2.Controls.Add(this.cbBillAuto);
            this.panelControl2.Controls.Add(this.label29);
            this.panelControl2.Controls.Add(this.txtCarriageTotal);
            this.panelControl2.Controls.Add(this.lblTransType);
            this.panelControl2.Location = new System.Drawing.Point(12, 580);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(834, 89);
            this.panelControl2.TabIndex = 363;
            this.panelControl2.Visible = false;
            // 
            // txtBelong
            // 
            this.txtBelong.DisableAddNew = false;
            this.txtBelong.Location = new System.Drawing.Point(13, 5);
            this.txtBelong.Name = "txtBelong";
            this.txtBelong.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBelong.Properties.Appearance.Options.UseFont = true;
            this.txtBelong.Properties.AutoComplete = false;
            this.txtBelong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBelong.Properties.ImmediatePopup = true;
            this.txtBelong.Properties.NullText = "";
            this.txtBelong.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtBelong.Properties.ReadOnly = true;
            this.txtBelong.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtBelong.Properties.ValidateOnEnterKey = true;
            this.txtBelong.Properties.View = this.customGridLookUpEdit2View;
            this.txtBelong.Size = new System.Drawing.Size(119, 26);
            this.txtBelong.TabIndex = 113;
            // 
            // customGridLookUpEdit2View
            // 
            this.customGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit2View.Name = "customGridLookUpEdit2View";
            this.customGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblSHRDistance);
            this.panelControl4.Controls.Add(this.lblIsOver);
            this.panelControl4.Controls.Add(this.gisControl1);
            this.panelControl4.Controls.Add(this.bPlaceBox1);
            this.panelControl4.Controls.Add(this.label17);
            this.panelControl4.Controls.Add(this.txtEPhone);
            this.panelControl4.Controls.Add(this.label18);
            this.panelControl4.Controls.Add(this.label12);
            this.panelControl4.Controls.Add(this.label33);
            this.panelControl4.Controls.Add(this.txtEName);
            this.panelControl4.Controls.Add(this.txtDeliverType);
            this.panelControl4.Location = new System.Drawing.Point(502, 68);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(506, 117);
            this.panelControl4.TabIndex = 365;
            // 
            // lblSHRDistance
            // 
            this.lblSHRDistance.AutoSize = true;
            this.lblSHRDistance.Font = new System.Drawing.Font("宋体", 10F);
            this.lblSHRDistance.ForeColor = System.Drawing.Color.Red;
            this.lblSHRDistance.Location = new System.Drawing.Point(216, 87);
            this.lblSHRDistance.Name = "lblSHRDistance";
            this.lblSHRDistance.Size = new System.Drawing.Size(21, 14);
            this.lblSHRDistance.TabIndex = 377;
            this.lblSHRDistance.Text = "  ";
            // 
            // lblIsOver
            // 
            this.lblIsOver.AutoSize = true;
            this.lblIsOver.Font = new System.Drawing.Font("宋体", 10F);
            this.lblIsOver.Location = new System.Drawing.Point(310, 87);
            this.lblIsOver.Name = "lblIsOver";
            this.lblIsOver.Size = new System.Drawing.Size(21, 14);
            this.lblIsOver.TabIndex = 375;
            this.lblIsOver.Text = "  ";
            // 
            // gisControl1
            // 
            this.gisControl1.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.gisControl1.Appearance.Options.UseFont = true;
            this.gisControl1.ButtonText = "";
            this.gisControl1.EditValue = "";
            this.gisControl1.Location = new System.Drawing.Point(375, 79);
            this.gisControl1.MaximumSize = new System.Drawing.Size(110, 31);
            this.gisControl1.MinimumSize = new System.Drawing.Size(110, 31);
            this.gisControl1.Name = "gisControl1";
            this.gisControl1.Size = new System.Drawing.Size(110, 31);
            this.gisControl1.StatusTip = "";
            this.gisControl1.SType = "5";
            this.gisControl1.TabIndex = 376;
            this.gisControl1.OnEditValueChanged += new System.EventHandler(this.gisControl1_OnEditValueChanged);
            // 
            // bPlaceBox1
            // 
            this.bPlaceBox1.BPlacesBoard = this.bPlacesBoard1;
            this.bPlaceBox1.CurrentCity = "";
            this.bPlaceBox1.Enter2Search = false;
            this.bPlaceBox1.Font = new System.Drawing.Font("宋体", 14F);
            this.bPlaceBox1.InputFont = new System.Drawing.Font("宋体", 14F);
            this.bPlaceBox1.Location = new System.Drawing.Point(78, 49);
            this.bPlaceBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bPlaceBox1.Name = "bPlaceBox1";
            this.bPlaceBox1.QueryText = "";
            this.bPlaceBox1.SelLocation = "";
            this.bPlaceBox1.ShowBPlacesBoard = true;
            this.bPlaceBox1.Size = new System.Drawing.Size(407, 24);
            this.bPlaceBox1.TabIndex = 374;
            // 
            // bPlacesBoard1
            // 
            this.bPlacesBoard1.BDirectionBoard = null;
            this.bPlacesBoard1.BMapControl = this.bMapControl1;
            this.bPlacesBoard1.BTabControl = null;
            this.bPlacesBoard1.CurrentCity = null;
            this.bPlacesBoard1.Location = new System.Drawing.Point(126, 37);
            this.bPlacesBoard1.Name = "bPlacesBoard1";
            this.bPlacesBoard1.Size = new System.Drawing.Size(40, 55);
            this.bPlacesBoard1.TabIndex = 1;
            // 
            // bMapControl1
            // 
            this.bMapControl1.AllCity = "";
            this.bMapControl1.BDirectionBoard = null;
            this.bMapControl1.BPlaceBox = this.bPlaceBox1;
            this.bMapControl1.BPlacesBoard = this.bPlacesBoard1;
            this.bMapControl1.CityCode = "";
            this.bMapControl1.CityName = "";
            this.bMapControl1.HotCity = "";
            this.bMapControl1.LoadMode = BMap.NET.LoadMapMode.OnlyShow;
            this.bMapControl1.Location = new System.Drawing.Point(68, 63);
            this.bMapControl1.Mode = BMap.NET.MapMode.Normal;
            this.bMapControl1.Name = "bMapControl1";
            poi1.DataSource = null;
            poi1.DeliverPolyPoints = null;
            poi1.ID = null;
            poi1.Index = 0;
            poi1.IsCenterLoaction = false;
            poi1.IsNearPoint = false;
            poi1.Location = null;
            poi1.Name = null;
            poi1.PointType = null;
            poi1.SelectButtonVisbile = false;
            poi1.Selected = false;
            this.bMapControl1.SelectedBPOI = poi1;
            this.bMapControl1.SelectedBPOIValue = "";
            this.bMapControl1.Size = new System.Drawing.Size(20, 29);
            this.bMapControl1.TabIndex = 0;
            this.bMapControl1.Zoom = 13;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 10F);
            this.label17.Location = new System.Drawing.Point(9, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 14);
            this.label17.TabIndex = 24;
            this.label17.Text = "收货电话";
            // 
            // txtEPhone
            // 
            this.txtEPhone.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEPhone.Location = new System.Drawing.Point(78, 15);
            this.txtEPhone.Name = "txtEPhone";
            this.txtEPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEPhone.Properties.Appearance.Options.UseFont = true;
            this.txtEPhone.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtEPhone.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtEPhone.Properties.MaxLength = 20;
            this.txtEPhone.Size = new System.Drawing.Size(167, 26);
            this.txtEPhone.TabIndex = 9;
            this.txtEPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEPhone_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 10F);
            this.label18.Location = new System.Drawing.Point(281, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 14);
            this.label18.TabIndex = 22;
            this.label18.Text = "收货人";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 10F);
            this.label12.Location = new System.Drawing.Point(9, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 14;
            this.label12.Text = "交货方式";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 10F);
            this.label33.Location = new System.Drawing.Point(9, 54);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 14);
            this.label33.TabIndex = 14;
            this.label33.Text = "详细地址";
            // 
            // txtEName
            // 
            this.txtEName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtEName.Location = new System.Drawing.Point(335, 15);
            this.txtEName.Name = "txtEName";
            this.txtEName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEName.Properties.Appearance.Options.UseFont = true;
            this.txtEName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtEName.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtEName.Properties.MaxLength = 10;
            this.txtEName.Size = new System.Drawing.Size(150, 26);
            this.txtEName.TabIndex = 10;
            this.txtEName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEName_KeyDown);
            // 
            // txtDeliverType
            // 
            this.txtDeliverType.EditValue = "";
            this.txtDeliverType.Location = new System.Drawing.Point(78, 80);
            this.txtDeliverType.Name = "txtDeliverType";
            this.txtDeliverType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDeliverType.Properties.Appearance.Options.UseFont = true;
            this.txtDeliverType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 17F);
            this.txtDeliverType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.txtDeliverType.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtDeliverType.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtDeliverType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDeliverType.Properties.Items.AddRange(new object[] {
            "自提",
            "区域派送",
            "送货"});
            this.txtDeliverType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDeliverType.Size = new System.Drawing.Size(124, 26);
            this.txtDeliverType.TabIndex = 20;
            this.txtDeliverType.EditValueChanged += new System.EventHandler(this.txtDeliverType_EditValueChanged);
            this.txtDeliverType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDeliverType_KeyDown);
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.txtIDCard);
            this.panelControl7.Controls.Add(this.label15);
            this.panelControl7.Controls.Add(this.txtSName);
            this.panelControl7.Controls.Add(this.lblMemberName);
            this.panelControl7.Controls.Add(this.txtSPhone);
            this.panelControl7.Controls.Add(this.lable36);
            this.panelControl7.Controls.Add(this.label16);
            this.panelControl7.Controls.Add(this.txtSCardNum);
            this.panelControl7.Controls.Add(this.lblIDCard);
            this.panelControl7.Controls.Add(this.label27);
            this.panelControl7.Location = new System.Drawing.Point(12, 68);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(483, 117);
            this.panelControl7.TabIndex = 364;
            // 
            // txtIDCard
            // 
            this.txtIDCard.EditValue = "";
            this.txtIDCard.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIDCard.Location = new System.Drawing.Point(78, 80);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIDCard.Properties.Appearance.Options.UseFont = true;
            this.txtIDCard.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtIDCard.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtIDCard.Size = new System.Drawing.Size(176, 26);
            this.txtIDCard.TabIndex = 108;
            this.txtIDCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIDCard_KeyDown);
            this.txtIDCard.Leave += new System.EventHandler(this.txtIDCard_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 10F);
            this.label15.Location = new System.Drawing.Point(26, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 14);
            this.label15.TabIndex = 14;
            this.label15.Text = "会员号";
            // 
            // txtSName
            // 
            this.txtSName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSName.Location = new System.Drawing.Point(319, 48);
            this.txtSName.Name = "txtSName";
            this.txtSName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSName.Properties.Appearance.Options.UseFont = true;
            this.txtSName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSName.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSName.Properties.MaxLength = 10;
            this.txtSName.Size = new System.Drawing.Size(141, 26);
            this.txtSName.TabIndex = 6;
            this.txtSName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSName_KeyDown);
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Font = new System.Drawing.Font("宋体", 12F);
            this.lblMemberName.ForeColor = System.Drawing.Color.Red;
            this.lblMemberName.Location = new System.Drawing.Point(267, 19);
            this.lblMemberName.MaximumSize = new System.Drawing.Size(200, 16);
            this.lblMemberName.MinimumSize = new System.Drawing.Size(200, 16);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(200, 16);
            this.lblMemberName.TabIndex = 33;
            this.lblMemberName.Text = "     ";
            // 
            // txtSPhone
            // 
            this.txtSPhone.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSPhone.Location = new System.Drawing.Point(78, 48);
            this.txtSPhone.Name = "txtSPhone";
            this.txtSPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSPhone.Properties.Appearance.Options.UseFont = true;
            this.txtSPhone.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSPhone.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSPhone.Properties.MaxLength = 20;
            this.txtSPhone.Size = new System.Drawing.Size(176, 26);
            this.txtSPhone.TabIndex = 5;
            this.txtSPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSPhone_KeyDown);
            // 
            // lable36
            // 
            this.lable36.AutoSize = true;
            this.lable36.Font = new System.Drawing.Font("宋体", 10F);
            this.lable36.Location = new System.Drawing.Point(11, 87);
            this.lable36.Name = "lable36";
            this.lable36.Size = new System.Drawing.Size(63, 14);
            this.lable36.TabIndex = 107;
            this.lable36.Text = "身份证号";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 10F);
            this.label16.Location = new System.Drawing.Point(267, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 14);
            this.label16.TabIndex = 18;
            this.label16.Text = "发货人";
            // 
            // txtSCardNum
            // 
            this.txtSCardNum.Location = new System.Drawing.Point(78, 15);
            this.txtSCardNum.Name = "txtSCardNum";
            this.txtSCardNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSCardNum.Properties.Appearance.Options.UseFont = true;
            this.txtSCardNum.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSCardNum.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSCardNum.Properties.MaxLength = 11;
            this.txtSCardNum.Size = new System.Drawing.Size(176, 26);
            this.txtSCardNum.TabIndex = 4;
            this.txtSCardNum.Tag = "txtSCardNum";
            this.txtSCardNum.EditValueChanged += new System.EventHandler(this.txtSCardNum_EditValueChanged);
            this.txtSCardNum.DoubleClick += new System.EventHandler(this.txtSCardNum_DoubleClick);
            this.txtSCardNum.Enter += new System.EventHandler(this.txtSCardNum_Enter);
            this.txtSCardNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSCardNum_KeyDown);
            this.txtSCardNum.Leave += new System.EventHandler(this.txtSCardNum_Leave);
            // 
            // lblIDCard
            // 
            this.lblIDCard.AutoSize = true;
            this.lblIDCard.Font = new System.Drawing.Font("宋体", 11F);
            this.lblIDCard.ForeColor = System.Drawing.Color.Blue;
            this.lblIDCard.Location = new System.Drawing.Point(267, 87);
            this.lblIDCard.Name = "lblIDCard";
            this.lblIDCard.Size = new System.Drawing.Size(0, 15);
            this.lblIDCard.TabIndex = 18;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 10F);
            this.label27.Location = new System.Drawing.Point(11, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 14);
            this.label27.TabIndex = 20;
            this.label27.Text = "发货电话";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.txtBulk);
            this.panelControl5.Controls.Add(this.labelControl8);
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Controls.Add(this.labelControl4);
            this.panelControl5.Controls.Add(this.txtFreightName);
            this.panelControl5.Controls.Add(this.labelControl9);
            this.panelControl5.Controls.Add(this.labelControl3);
            this.panelControl5.Controls.Add(this.txtPack);
            this.panelControl5.Controls.Add(this.txtBalanceWeight);
            this.panelControl5.Controls.Add(this.txtWeight);
            this.panelControl5.Controls.Add(this.txtSpecialGoodsType);
            this.panelControl5.Controls.Add(this.txtFreightNum);
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Location = new System.Drawing.Point(12, 184);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(996, 71);
            this.panelControl5.TabIndex = 366;
            // 
            // txtBulk
            // 
            this.txtBulk.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBulk.Location = new System.Drawing.Point(624, 31);
            this.txtBulk.Name = "txtBulk";
            this.txtBulk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtBulk.Properties.Appearance.Options.UseFont = true;
            this.txtBulk.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtBulk.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtBulk.Properties.MaxLength = 4;
            this.txtBulk.Properties.NullText = "0";
            this.txtBulk.Properties.NullValuePrompt = "m3";
            this.txtBulk.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBulk.Size = new System.Drawing.Size(74, 30);
            this.txtBulk.TabIndex = 119;
            this.txtBulk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBulk_KeyDown);
            this.txtBulk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulk_KeyPress);
            this.txtBulk.Leave += new System.EventHandler(this.txtBulk_Leave_1);
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.labelControl8.Location = new System.Drawing.Point(857, 10);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 14);
            this.labelControl8.TabIndex = 120;
            this.labelControl8.Text = "货物类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.labelControl1.Location = new System.Drawing.Point(638, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 14);
            this.labelControl1.TabIndex = 120;
            this.labelControl1.Text = "总体积";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.labelControl2.Location = new System.Drawing.Point(37, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 14);
            this.labelControl2.TabIndex = 121;
            this.labelControl2.Text = "总件数";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.labelControl4.Location = new System.Drawing.Point(237, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(28, 14);
            this.labelControl4.TabIndex = 121;
            this.labelControl4.Text = "货名";
            // 
            // txtFreightName
            // 
            this.txtFreightName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFreightName.Location = new System.Drawing.Point(103, 31);
            this.txtFreightName.Name = "txtFreightName";
            this.txtFreightName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtFreightName.Properties.Appearance.Options.UseFont = true;
            this.txtFreightName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFreightName.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtFreightName.Properties.MaxLength = 15;
            this.txtFreightName.Size = new System.Drawing.Size(290, 30);
            this.txtFreightName.TabIndex = 11;
            this.txtFreightName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFreightName_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.labelControl9.Location = new System.Drawing.Point(714, 10);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(56, 14);
            this.labelControl9.TabIndex = 119;
            this.labelControl9.Text = "结算重量";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.labelControl3.Location = new System.Drawing.Point(561, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 14);
            this.labelControl3.TabIndex = 119;
            this.labelControl3.Text = "总重量";
            // 
            // txtPack
            // 
            this.txtPack.Location = new System.Drawing.Point(399, 31);
            this.txtPack.Name = "txtPack";
            this.txtPack.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtPack.Properties.Appearance.Options.UseFont = true;
            this.txtPack.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPack.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtPack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPack.Properties.ImmediatePopup = true;
            this.txtPack.Properties.MaxLength = 10;
            this.txtPack.Properties.PopupSizeable = true;
            this.txtPack.Size = new System.Drawing.Size(138, 30);
            this.txtPack.TabIndex = 13;
            this.txtPack.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPack_KeyDown);
            // 
            // txtBalanceWeight
            // 
            this.txtBalanceWeight.Enabled = false;
            this.txtBalanceWeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBalanceWeight.Location = new System.Drawing.Point(704, 31);
            this.txtBalanceWeight.Name = "txtBalanceWeight";
            this.txtBalanceWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtBalanceWeight.Properties.Appearance.Options.UseFont = true;
            this.txtBalanceWeight.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtBalanceWeight.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtBalanceWeight.Properties.MaxLength = 5;
            this.txtBalanceWeight.Properties.NullText = "0";
            this.txtBalanceWeight.Properties.NullValuePrompt = "Kg";
            this.txtBalanceWeight.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBalanceWeight.Size = new System.Drawing.Size(74, 30);
            this.txtBalanceWeight.TabIndex = 119;
            // 
            // txtWeight
            // 
            this.txtWeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWeight.Location = new System.Drawing.Point(544, 31);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtWeight.Properties.Appearance.Options.UseFont = true;
            this.txtWeight.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtWeight.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtWeight.Properties.MaxLength = 5;
            this.txtWeight.Properties.NullText = "0";
            this.txtWeight.Properties.NullValuePrompt = "Kg";
            this.txtWeight.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtWeight.Size = new System.Drawing.Size(74, 30);
            this.txtWeight.TabIndex = 119;
            this.txtWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWeight_KeyDown);
            this.txtWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWeight_KeyPress);
            this.txtWeight.Leave += new System.EventHandler(this.txtWeight_Leave_1);
            // 
            // txtSpecialGoodsType
            // 
            this.txtSpecialGoodsType.DisableAddNew = false;
            this.txtSpecialGoodsType.EditValue = "";
            this.txtSpecialGoodsType.Location = new System.Drawing.Point(783, 31);
            this.txtSpecialGoodsType.Name = "txtSpecialGoodsType";
            this.txtSpecialGoodsType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtSpecialGoodsType.Properties.Appearance.Options.UseFont = true;
            this.txtSpecialGoodsType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSpecialGoodsType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.txtSpecialGoodsType.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSpecialGoodsType.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSpecialGoodsType.Properties.AutoComplete = false;
            this.txtSpecialGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSpecialGoodsType.Properties.ImmediatePopup = true;
            this.txtSpecialGoodsType.Properties.NullText = "";
            this.txtSpecialGoodsType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtSpecialGoodsType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSpecialGoodsType.Properties.ValidateOnEnterKey = true;
            this.txtSpecialGoodsType.Properties.View = this.customGridView4;
            this.txtSpecialGoodsType.Size = new System.Drawing.Size(204, 30);
            this.txtSpecialGoodsType.TabIndex = 224;
            this.txtSpecialGoodsType.EditValueChanged += new System.EventHandler(this.txtSpecialGoodsType_EditValueChanged);
            this.txtSpecialGoodsType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSpecialGoodsType_KeyDown);
            // 
            // customGridView4
            // 
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            // 
            // txtFreightNum
            // 
            this.txtFreightNum.EditValue = "0";
            this.txtFreightNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtFreightNum.Location = new System.Drawing.Point(21, 31);
            this.txtFreightNum.Name = "txtFreightNum";
            this.txtFreightNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtFreightNum.Properties.Appearance.Options.UseFont = true;
            this.txtFreightNum.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFreightNum.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtFreightNum.Properties.MaxLength = 4;
            this.txtFreightNum.Properties.NullText = "0";
            this.txtFreightNum.Size = new System.Drawing.Size(76, 30);
            this.txtFreightNum.TabIndex = 12;
            this.txtFreightNum.EditValueChanged += new System.EventHandler(this.txtFreightNum_EditValueChanged);
            this.txtFreightNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFreightNum_KeyDown);
            this.txtFreightNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFreightNum_KeyPress);
            this.txtFreightNum.Leave += new System.EventHandler(this.txtFreightNum_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.labelControl5.Location = new System.Drawing.Point(455, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 14);
            this.labelControl5.TabIndex = 121;
            this.labelControl5.Text = "包装";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblLimitCommision);
            this.panelControl3.Controls.Add(this.txtCommision);
            this.panelControl3.Controls.Add(this.label9);
            this.panelControl3.Controls.Add(this.txtPayment);
            this.panelControl3.Controls.Add(this.txtCarriage);
            this.panelControl3.Controls.Add(this.label20);
            this.panelControl3.Controls.Add(this.cbxSHFType);
            this.panelControl3.Controls.Add(this.label7);
            this.panelControl3.Controls.Add(this.txtCKJ);
            this.panelControl3.Controls.Add(this.lblCKJLbl);
            this.panelControl3.Controls.Add(this.txtCostFee);
            this.panelControl3.Controls.Add(this.txtSHFValue);
            this.panelControl3.Controls.Add(this.lblDSKTitle);
            this.panelControl3.Controls.Add(this.cbDisplay);
            this.panelControl3.Controls.Add(this.txtFreightValue);
            this.panelControl3.Controls.Add(this.labBFValue);
            this.panelControl3.Controls.Add(this.label6);
            this.panelControl3.Controls.Add(this.lblBackSFee);
            this.panelControl3.Location = new System.Drawing.Point(12, 253);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(996, 81);
            this.panelControl3.TabIndex = 367;
            // 
            // lblLimitCommision
            // 
            this.lblLimitCommision.AutoSize = true;
            this.lblLimitCommision.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimitCommision.ForeColor = System.Drawing.Color.Red;
            this.lblLimitCommision.Location = new System.Drawing.Point(434, 9);
            this.lblLimitCommision.Name = "lblLimitCommision";
            this.lblLimitCommision.Size = new System.Drawing.Size(59, 12);
            this.lblLimitCommision.TabIndex = 60;
            this.lblLimitCommision.Text = "限额50000";
            this.lblLimitCommision.Visible = false;
            // 
            // txtCommision
            // 
            this.txtCommision.EditValue = "";
            this.txtCommision.Location = new System.Drawing.Point(434, 28);
            this.txtCommision.Name = "txtCommision";
            this.txtCommision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 17F);
            this.txtCommision.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtCommision.Properties.Appearance.Options.UseFont = true;
            this.txtCommision.Properties.Appearance.Options.UseForeColor = true;
            this.txtCommision.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCommision.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCommision.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCommision.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCommision.Properties.MaxLength = 6;
            this.txtCommision.Properties.NullText = " ";
            this.txtCommision.Size = new System.Drawing.Size(90, 34);
            this.txtCommision.TabIndex = 19;
            this.txtCommision.EditValueChanged += new System.EventHandler(this.txtCommision_EditValueChanged);
            this.txtCommision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCommision_KeyDown);
            this.txtCommision.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommision_KeyPress);
            this.txtCommision.Leave += new System.EventHandler(this.txtCommision_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label9.Location = new System.Drawing.Point(534, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "送货费";
            // 
            // txtPayment
            // 
            this.txtPayment.EditValue = "";
            this.txtPayment.Location = new System.Drawing.Point(189, 28);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 17F);
            this.txtPayment.Properties.Appearance.Options.UseFont = true;
            this.txtPayment.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPayment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPayment.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 17F);
            this.txtPayment.Properties.AppearanceDropDown.Options.UseFont = true;
            this.txtPayment.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPayment.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPayment.Properties.ImmediatePopup = true;
            this.txtPayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtPayment.Size = new System.Drawing.Size(90, 34);
            this.txtPayment.TabIndex = 16;
            this.txtPayment.EditValueChanged += new System.EventHandler(this.txtPayment_EditValueChanged);
            this.txtPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPayment_KeyDown);
            // 
            // txtCarriage
            // 
            this.txtCarriage.Location = new System.Drawing.Point(285, 28);
            this.txtCarriage.Name = "txtCarriage";
            this.txtCarriage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 17F);
            this.txtCarriage.Properties.Appearance.Options.UseFont = true;
            this.txtCarriage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCarriage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCarriage.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCarriage.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCarriage.Properties.MaxLength = 7;
            this.txtCarriage.Size = new System.Drawing.Size(91, 34);
            this.txtCarriage.TabIndex = 17;
            this.txtCarriage.EditValueChanged += new System.EventHandler(this.txtCarriage_EditValueChanged);
            this.txtCarriage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCarriage_KeyDown);
            this.txtCarriage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCarriage_KeyPress);
            this.txtCarriage.Leave += new System.EventHandler(this.txtCarriage_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 10F);
            this.label20.Location = new System.Drawing.Point(154, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 14);
            this.label20.TabIndex = 36;
            this.label20.Text = "运费";
            // 
            // cbxSHFType
            // 
            this.cbxSHFType.EditValue = "发付";
            this.cbxSHFType.Location = new System.Drawing.Point(587, 28);
            this.cbxSHFType.Name = "cbxSHFType";
            this.cbxSHFType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 17F);
            this.cbxSHFType.Properties.Appearance.Options.UseFont = true;
            this.cbxSHFType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 17F);
            this.cbxSHFType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxSHFType.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cbxSHFType.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxSHFType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSHFType.Properties.Items.AddRange(new object[] {
            "发付",
            "提付"});
            this.cbxSHFType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxSHFType.Size = new System.Drawing.Size(91, 34);
            this.cbxSHFType.TabIndex = 20;
            this.cbxSHFType.SelectedIndexChanged += new System.EventHandler(this.cbxSHFType_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10F);
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(751, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 60;
            this.label7.Text = "声明价值";
            // 
            // txtCKJ
            // 
            this.txtCKJ.AutoSize = true;
            this.txtCKJ.Font = new System.Drawing.Font("宋体", 10F);
            this.txtCKJ.Location = new System.Drawing.Point(67, 18);
            this.txtCKJ.Name = "txtCKJ";
            this.txtCKJ.Size = new System.Drawing.Size(14, 14);
            this.txtCKJ.TabIndex = 36;
            this.txtCKJ.Text = "0";
            // 
            // lblCKJLbl
            // 
            this.lblCKJLbl.AutoSize = true;
            this.lblCKJLbl.Font = new System.Drawing.Font("宋体", 10F);
            this.lblCKJLbl.Location = new System.Drawing.Point(18, 18);
            this.lblCKJLbl.Name = "lblCKJLbl";
            this.lblCKJLbl.Size = new System.Drawing.Size(49, 14);
            this.lblCKJLbl.TabIndex = 36;
            this.lblCKJLbl.Text = "建议价";
            // 
            // txtCostFee
            // 
            this.txtCostFee.AutoSize = true;
            this.txtCostFee.Font = new System.Drawing.Font("宋体", 10F);
            this.txtCostFee.Location = new System.Drawing.Point(37, 45);
            this.txtCostFee.Name = "txtCostFee";
            this.txtCostFee.Size = new System.Drawing.Size(56, 14);
            this.txtCostFee.TabIndex = 60;
            this.txtCostFee.Text = "成本价:";
            this.txtCostFee.Visible = false;
            // 
            // txtSHFValue
            // 
            this.txtSHFValue.Location = new System.Drawing.Point(684, 28);
            this.txtSHFValue.Name = "txtSHFValue";
            this.txtSHFValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 17F);
            this.txtSHFValue.Properties.Appearance.Options.UseFont = true;
            this.txtSHFValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSHFValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSHFValue.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSHFValue.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSHFValue.Properties.MaxLength = 4;
            this.txtSHFValue.Properties.NullText = "0";
            this.txtSHFValue.Size = new System.Drawing.Size(61, 34);
            this.txtSHFValue.TabIndex = 21;
            this.txtSHFValue.EditValueChanged += new System.EventHandler(this.txtSHFValue_EditValueChanged);
            this.txtSHFValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSHFValue_KeyDown);
            this.txtSHFValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSHFValue_KeyPress);
            this.txtSHFValue.Leave += new System.EventHandler(this.txtSHFValue_Leave);
            // 
            // lblDSKTitle
            // 
            this.lblDSKTitle.AutoSize = true;
            this.lblDSKTitle.Font = new System.Drawing.Font("宋体", 10F);
            this.lblDSKTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblDSKTitle.Location = new System.Drawing.Point(382, 38);
            this.lblDSKTitle.Name = "lblDSKTitle";
            this.lblDSKTitle.Size = new System.Drawing.Size(49, 14);
            this.lblDSKTitle.TabIndex = 17;
            this.lblDSKTitle.Text = "代收款";
            // 
            // cbDisplay
            // 
            this.cbDisplay.AutoSize = true;
            this.cbDisplay.Location = new System.Drawing.Point(21, 46);
            this.cbDisplay.Name = "cbDisplay";
            this.cbDisplay.Size = new System.Drawing.Size(15, 14);
            this.cbDisplay.TabIndex = 33;
            this.cbDisplay.UseVisualStyleBackColor = true;
            this.cbDisplay.CheckedChanged += new System.EventHandler(this.cbDisplay_CheckedChanged);
            // 
            // txtFreightValue
            // 
            this.txtFreightValue.EditValue = "0";
            this.txtFreightValue.Location = new System.Drawing.Point(814, 28);
            this.txtFreightValue.Name = "txtFreightValue";
            this.txtFreightValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 17F);
            this.txtFreightValue.Properties.Appearance.Options.UseFont = true;
            this.txtFreightValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFreightValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFreightValue.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFreightValue.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtFreightValue.Properties.MaxLength = 5;
            this.txtFreightValue.Properties.NullText = "0";
            this.txtFreightValue.Size = new System.Drawing.Size(83, 34);
            this.txtFreightValue.TabIndex = 22;
            this.txtFreightValue.EditValueChanged += new System.EventHandler(this.txtFreightValue_EditValueChanged);
            this.txtFreightValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFreightValue_KeyDown);
            this.txtFreightValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFreightValue_KeyPress);
            this.txtFreightValue.Leave += new System.EventHandler(this.txtFreightValue_Leave);
            // 
            // labBFValue
            // 
            this.labBFValue.AutoSize = true;
            this.labBFValue.Font = new System.Drawing.Font("Tahoma", 17F);
            this.labBFValue.Location = new System.Drawing.Point(941, 31);
            this.labBFValue.Name = "labBFValue";
            this.labBFValue.Size = new System.Drawing.Size(0, 28);
            this.labBFValue.TabIndex = 62;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10F);
            this.label6.Location = new System.Drawing.Point(902, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 14);
            this.label6.TabIndex = 62;
            this.label6.Text = "保费:";
            // 
            // lblBackSFee
            // 
            this.lblBackSFee.AutoSize = true;
            this.lblBackSFee.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackSFee.Location = new System.Drawing.Point(286, 9);
            this.lblBackSFee.Name = "lblBackSFee";
            this.lblBackSFee.Size = new System.Drawing.Size(53, 12);
            this.lblBackSFee.TabIndex = 2;
            this.lblBackSFee.Text = "前端利润";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.txtCXPSFee);
            this.panelControl6.Controls.Add(this.txtPSFee);
            this.panelControl6.Controls.Add(this.label23);
            this.panelControl6.Controls.Add(this.txtSWXXF);
            this.panelControl6.Controls.Add(this.label10);
            this.panelControl6.Controls.Add(this.txtSWXXFPay);
            this.panelControl6.Controls.Add(this.txtXXFValue);
            this.panelControl6.Controls.Add(this.label21);
            this.panelControl6.Controls.Add(this.txtISBackTicket);
            this.panelControl6.Controls.Add(this.labTaxValue);
            this.panelControl6.Controls.Add(this.label28);
            this.panelControl6.Controls.Add(this.txtRelationBillID);
            this.panelControl6.Controls.Add(this.label25);
            this.panelControl6.Controls.Add(this.ckbBTWF);
            this.panelControl6.Controls.Add(this.label3);
            this.panelControl6.Controls.Add(this.txtISWaitInform);
            this.panelControl6.Controls.Add(this.txtMemo);
            this.panelControl6.Controls.Add(this.label11);
            this.panelControl6.Location = new System.Drawing.Point(12, 332);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(871, 78);
            this.panelControl6.TabIndex = 368;
            // 
            // txtCXPSFee
            // 
            this.txtCXPSFee.AutoSize = true;
            this.txtCXPSFee.Font = new System.Drawing.Font("宋体", 10F);
            this.txtCXPSFee.Location = new System.Drawing.Point(517, 15);
            this.txtCXPSFee.Name = "txtCXPSFee";
            this.txtCXPSFee.Size = new System.Drawing.Size(14, 14);
            this.txtCXPSFee.TabIndex = 129;
            this.txtCXPSFee.Text = "0";
            // 
            // txtPSFee
            // 
            this.txtPSFee.AutoSize = true;
            this.txtPSFee.Font = new System.Drawing.Font("宋体", 10F);
            this.txtPSFee.Location = new System.Drawing.Point(389, 15);
            this.txtPSFee.Name = "txtPSFee";
            this.txtPSFee.Size = new System.Drawing.Size(14, 14);
            this.txtPSFee.TabIndex = 129;
            this.txtPSFee.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 10F);
            this.label23.Location = new System.Drawing.Point(335, 15);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 14);
            this.label23.TabIndex = 129;
            this.label23.Text = "派送费:";
            // 
            // txtSWXXF
            // 
            this.txtSWXXF.Location = new System.Drawing.Point(145, 8);
            this.txtSWXXF.Name = "txtSWXXF";
            this.txtSWXXF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtSWXXF.Properties.Appearance.Options.UseFont = true;
            this.txtSWXXF.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSWXXF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSWXXF.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSWXXF.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSWXXF.Properties.MaxLength = 7;
            this.txtSWXXF.Size = new System.Drawing.Size(70, 28);
            this.txtSWXXF.TabIndex = 126;
            this.txtSWXXF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSWXXF_KeyDown);
            this.txtSWXXF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSWXXF_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 10F);
            this.label10.Location = new System.Drawing.Point(16, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 124;
            this.label10.Text = "省外回扣";
            // 
            // txtSWXXFPay
            // 
            this.txtSWXXFPay.EditValue = "现返";
            this.txtSWXXFPay.Location = new System.Drawing.Point(80, 8);
            this.txtSWXXFPay.Name = "txtSWXXFPay";
            this.txtSWXXFPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtSWXXFPay.Properties.Appearance.Options.UseFont = true;
            this.txtSWXXFPay.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 17F);
            this.txtSWXXFPay.Properties.AppearanceDropDown.Options.UseFont = true;
            this.txtSWXXFPay.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSWXXFPay.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSWXXFPay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSWXXFPay.Properties.Items.AddRange(new object[] {
            "现返",
            "欠返"});
            this.txtSWXXFPay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSWXXFPay.Size = new System.Drawing.Size(60, 28);
            this.txtSWXXFPay.TabIndex = 123;
            this.txtSWXXFPay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSWXXFPay_KeyDown);
            // 
            // txtXXFValue
            // 
            this.txtXXFValue.EditValue = "";
            this.txtXXFValue.Location = new System.Drawing.Point(258, 8);
            this.txtXXFValue.Name = "txtXXFValue";
            this.txtXXFValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtXXFValue.Properties.Appearance.Options.UseFont = true;
            this.txtXXFValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtXXFValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtXXFValue.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtXXFValue.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtXXFValue.Properties.NullText = "0";
            this.txtXXFValue.Size = new System.Drawing.Size(63, 28);
            this.txtXXFValue.TabIndex = 33;
            this.txtXXFValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtXXFValue_KeyDown);
            this.txtXXFValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtXXFValue_KeyPress);
            this.txtXXFValue.Leave += new System.EventHandler(this.txtXXFValue_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 10F);
            this.label21.Location = new System.Drawing.Point(223, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 14);
            this.label21.TabIndex = 34;
            this.label21.Text = "佣金";
            // 
            // txtISBackTicket
            // 
            this.txtISBackTicket.AutoSize = true;
            this.txtISBackTicket.Font = new System.Drawing.Font("宋体", 9F);
            this.txtISBackTicket.Location = new System.Drawing.Point(667, 15);
            this.txtISBackTicket.Name = "txtISBackTicket";
            this.txtISBackTicket.Size = new System.Drawing.Size(60, 16);
            this.txtISBackTicket.TabIndex = 33;
            this.txtISBackTicket.Text = "签回单";
            this.txtISBackTicket.UseVisualStyleBackColor = true;
            // 
            // labTaxValue
            // 
            this.labTaxValue.AutoSize = true;
            this.labTaxValue.Font = new System.Drawing.Font("宋体", 10F);
            this.labTaxValue.Location = new System.Drawing.Point(608, 15);
            this.labTaxValue.Name = "labTaxValue";
            this.labTaxValue.Size = new System.Drawing.Size(14, 14);
            this.labTaxValue.TabIndex = 45;
            this.labTaxValue.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 10F);
            this.label28.Location = new System.Drawing.Point(570, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(42, 14);
            this.label28.TabIndex = 45;
            this.label28.Text = "税金:";
            // 
            // txtRelationBillID
            // 
            this.txtRelationBillID.Location = new System.Drawing.Point(705, 42);
            this.txtRelationBillID.Name = "txtRelationBillID";
            this.txtRelationBillID.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F);
            this.txtRelationBillID.Properties.Appearance.Options.UseFont = true;
            this.txtRelationBillID.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtRelationBillID.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtRelationBillID.Properties.MaxLength = 30;
            this.txtRelationBillID.Size = new System.Drawing.Size(149, 26);
            this.txtRelationBillID.TabIndex = 115;
            this.txtRelationBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRelationBillID_KeyDown);
            // 
            // ckbBTWF
            // 
            this.ckbBTWF.AutoSize = true;
            this.ckbBTWF.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbBTWF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.ckbBTWF.Location = new System.Drawing.Point(733, 15);
            this.ckbBTWF.Name = "ckbBTWF";
            this.ckbBTWF.Size = new System.Drawing.Size(72, 16);
            this.ckbBTWF.TabIndex = 58;
            this.ckbBTWF.Text = "不提勿返";
            this.ckbBTWF.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(641, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 60;
            this.label3.Text = "伙伴单号";
            // 
            // txtISWaitInform
            // 
            this.txtISWaitInform.AutoSize = true;
            this.txtISWaitInform.Enabled = false;
            this.txtISWaitInform.Font = new System.Drawing.Font("宋体", 9F);
            this.txtISWaitInform.Location = new System.Drawing.Point(813, 15);
            this.txtISWaitInform.Name = "txtISWaitInform";
            this.txtISWaitInform.Size = new System.Drawing.Size(48, 16);
            this.txtISWaitInform.TabIndex = 36;
            this.txtISWaitInform.Text = "控货";
            this.txtISWaitInform.UseVisualStyleBackColor = true;
            // 
            // txtMemo
            // 
            this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            this.txtMemo.Location = new System.Drawing.Point(80, 42);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtMemo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtMemo.Size = new System.Drawing.Size(556, 26);
            this.txtMemo.TabIndex = 23;
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 10F);
            this.label11.Location = new System.Drawing.Point(16, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 14);
            this.label11.TabIndex = 19;
            this.label11.Text = "开单备注";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.label30);
            this.panelControl8.Controls.Add(this.txtBillTotal);
            this.panelControl8.Location = new System.Drawing.Point(882, 332);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(126, 78);
            this.panelControl8.TabIndex = 369;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 10F);
            this.label30.Location = new System.Drawing.Point(31, 13);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(63, 14);
            this.label30.TabIndex = 49;
            this.label30.Text = "本单应交";
            // 
            // txtBillTotal
            // 
            this.txtBillTotal.EditValue = "";
            this.txtBillTotal.Enabled = false;
            this.txtBillTotal.Location = new System.Drawing.Point(8, 30);
            this.txtBillTotal.Name = "txtBillTotal";
            this.txtBillTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 17F);
            this.txtBillTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtBillTotal.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillTotal.Properties.Appearance.Options.UseFont = true;
            this.txtBillTotal.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBillTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBillTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillTotal.Size = new System.Drawing.Size(110, 32);
            this.txtBillTotal.TabIndex = 50;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblAddr1);
            this.panelControl1.Controls.Add(this.lblAddr2);
            this.panelControl1.Location = new System.Drawing.Point(12, 409);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(996, 39);
            this.panelControl1.TabIndex = 371;
            // 
            // lblAddr1
            // 
            this.lblAddr1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAddr1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAddr1.Location = new System.Drawing.Point(18, 12);
            this.lblAddr1.MaximumSize = new System.Drawing.Size(860, 15);
            this.lblAddr1.MinimumSize = new System.Drawing.Size(860, 15);
            this.lblAddr1.Name = "lblAddr1";
            this.lblAddr1.Size = new System.Drawing.Size(860, 15);
            this.lblAddr1.TabIndex = 0;
            // 
            // lblAddr2
            // 
            this.lblAddr2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAddr2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAddr2.Location = new System.Drawing.Point(502, 12);
            this.lblAddr2.MaximumSize = new System.Drawing.Size(460, 15);
            this.lblAddr2.MinimumSize = new System.Drawing.Size(460, 15);
            this.lblAddr2.Name = "lblAddr2";
            this.lblAddr2.Size = new System.Drawing.Size(460, 15);
            this.lblAddr2.TabIndex = 0;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.lblTitle);
            this.panelControl9.Location = new System.Drawing.Point(12, 447);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(996, 39);
            this.panelControl9.TabIndex = 370;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(12, 5);
            this.lblTitle.MaximumSize = new System.Drawing.Size(980, 0);
            this.lblTitle.MinimumSize = new System.Drawing.Size(980, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblTitle.Size = new System.Drawing.Size(980, 25);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "庆祝网点开业祝网点开业庆祝网点开业庆祝网点开业庆祝网点开业庆祝网点开业";
            // 
            // labStartStation
            // 
            this.labStartStation.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labStartStation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labStartStation.Location = new System.Drawing.Point(52, 502);
            this.labStartStation.MaximumSize = new System.Drawing.Size(130, 15);
            this.labStartStation.MinimumSize = new System.Drawing.Size(130, 15);
            this.labStartStation.Name = "labStartStation";
            this.labStartStation.Size = new System.Drawing.Size(130, 15);
            this.labStartStation.TabIndex = 372;
            this.labStartStation.Text = "起运站";
            // 
            // txtFillName
            // 
            this.txtFillName.AutoSize = true;
            this.txtFillName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFillName.Location = new System.Drawing.Point(368, 502);
            this.txtFillName.MaximumSize = new System.Drawing.Size(120, 0);
            this.txtFillName.MinimumSize = new System.Drawing.Size(120, 0);
            this.txtFillName.Name = "txtFillName";
            this.txtFillName.Size = new System.Drawing.Size(120, 14);
            this.txtFillName.TabIndex = 375;
            this.txtFillName.Text = "操作员";
            // 
            // txtSendDate
            // 
            this.txtSendDate.AutoSize = true;
            this.txtSendDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSendDate.Location = new System.Drawing.Point(224, 502);
            this.txtSendDate.Name = "txtSendDate";
            this.txtSendDate.Size = new System.Drawing.Size(31, 14);
            this.txtSendDate.TabIndex = 374;
            this.txtSendDate.Text = "日期";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(8, 502);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 14);
            this.label2.TabIndex = 373;
            this.label2.Text = "起运站:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label32.Location = new System.Drawing.Point(321, 502);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(55, 14);
            this.label32.TabIndex = 377;
            this.label32.Text = "操作员：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label31.Location = new System.Drawing.Point(187, 502);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 14);
            this.label31.TabIndex = 376;
            this.label31.Text = "日期：";
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.bPlacesBoard1);
            this.panelControl10.Controls.Add(this.bMapControl1);
            this.panelControl10.Location = new System.Drawing.Point(837, 36);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(88, 26);
            this.panelControl10.TabIndex = 378;
            // 
            // txtEndStation_New
            // 
            this.txtEndStation_New.DisableAddNew = false;
            this.txtEndStation_New.Location = new System.Drawing.Point(739, 8);
            this.txtEndStation_New.Name = "txtEndStation_New";
            this.txtEndStation_New.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEndStation_New.Properties.Appearance.Options.UseFont = true;
            this.txtEndStation_New.Properties.AutoComplete = false;
            this.txtEndStation_New.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndStation_New.Properties.ImmediatePopup = true;
            this.txtEndStation_New.Properties.NullText = "";
            this.txtEndStation_New.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtEndStation_New.Properties.ReadOnly = true;
            this.txtEndStation_New.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtEndStation_New.Properties.ValidateOnEnterKey = true;
            this.txtEndStation_New.Properties.View = this.customGridView1;
            this.txtEndStation_New.Size = new System.Drawing.Size(119, 26);
            this.txtEndStation_New.TabIndex = 112;
            this.txtEndStation_New.EditValueChanged += new System.EventHandler(this.txtEndStation_New_EditValueChanged);
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtSubCity_New
            // 
            this.txtSubCity_New.ArriveStationID = null;
            this.txtSubCity_New.CustomBelongHQ = null;
            this.txtSubCity_New.CustomIsDisplayZZStation = "1";
            this.txtSubCity_New.CustomIsOutSide = null;
            this.txtSubCity_New.CustomIsValid = null;
            this.txtSubCity_New.CustomIsVirtual = null;
            this.txtSubCity_New.CustomStationValue = "";
            this.txtSubCity_New.CustomSType = null;
            this.txtSubCity_New.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSubCity_New.KPStationID = null;
            this.txtSubCity_New.Location = new System.Drawing.Point(456, 5);
            this.txtSubCity_New.Name = "txtSubCity_New";
            this.txtSubCity_New.Size = new System.Drawing.Size(212, 32);
            this.txtSubCity_New.TabIndex = 3;
            this.txtSubCity_New.OnEditValueChanged += new System.EventHandler(this.txtSubCity_New_OnEditValueChanged);
            this.txtSubCity_New.Leave += new System.EventHandler(this.txtSubCity_New_Leave);
            // 
            // FrmFreightBillEditAuto2023
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 536);
            this.Controls.Add(this.panelControl10);
            this.Controls.Add(this.labStartStation);
            this.Controls.Add(this.txtFillName);
            this.Controls.Add(this.txtSendDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl9);
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.panelControl6);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl7);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtBillID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtIsQuickSend);
            this.Controls.Add(this.lblDistance);
            this.Controls.Add(this.lblStationMemo2);
            this.Controls.Add(this.btnActiveMember);
            this.Controls.Add(this.chkPrintbill);
            this.Controls.Add(this.txtGoodsType);
            this.Controls.Add(this.txtWeCharOrder);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblMinNum);
            this.Controls.Add(this.txtEndStation_New);
            this.Controls.Add(this.txtSubCity_New);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtTaxType);
            this.Controls.Add(this.lblBalanceStation);
            this.Controls.Add(this.txtTransType);
            this.Controls.Add(this.txtPrintNum);
            this.Controls.Add(this.chkPrintLable);
            this.Controls.Add(this.labEndStationIsOutside);
            this.Controls.Add(this.labStartStationIsOutside);
            this.Controls.Add(this.labStartStationID);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(94, 12);
            this.Name = "FrmFreightBillEditAuto2023";
            this.Text = "微机开票2023";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFreightBillEditAuto_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFreightBillEditAuto2023_KeyDown);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.labStartStationID, 0);
            this.Controls.SetChildIndex(this.labStartStationIsOutside, 0);
            this.Controls.SetChildIndex(this.labEndStationIsOutside, 0);
            this.Controls.SetChildIndex(this.chkPrintLable, 0);
            this.Controls.SetChildIndex(this.txtPrintNum, 0);
            this.Controls.SetChildIndex(this.txtTransType, 0);
            this.Controls.SetChildIndex(this.lblBalanceStation, 0);
            this.Controls.SetChildIndex(this.txtTaxType, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.txtSubCity_New, 0);
            this.Controls.SetChildIndex(this.txtEndStation_New, 0);
            this.Controls.SetChildIndex(this.lblMinNum, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.txtWeCharOrder, 0);
            this.Controls.SetChildIndex(this.txtGoodsType, 0);
            this.Controls.SetChildIndex(this.chkPrintbill, 0);
            this.Controls.SetChildIndex(this.btnActiveMember, 0);
            this.Controls.SetChildIndex(this.lblStationMemo2, 0);
            this.Controls.SetChildIndex(this.lblDistance, 0);
            this.Controls.SetChildIndex(this.txtIsQuickSend, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtBillID, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.panelControl7, 0);
            this.Controls.SetChildIndex(this.panelControl4, 0);
            this.Controls.SetChildIndex(this.panelControl5, 0);
            this.Controls.SetChildIndex(this.panelControl3, 0);
            this.Controls.SetChildIndex(this.panelControl6, 0);
            this.Controls.SetChildIndex(this.panelControl8, 0);
            this.Controls.SetChildIndex(this.panelControl9, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.label31, 0);
            this.Controls.SetChildIndex(this.label32, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtSendDate, 0);
            this.Controls.SetChildIndex(this.txtFillName, 0);
            this.Controls.SetChildIndex(this.labStartStation, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.panelControl10, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriageTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeCharOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliverType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCardNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSHFType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSHFValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWXXF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWXXFPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXXFValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelationBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStation_New.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
