namespace Zendator.LMS.UI
{
    partial class FrmBillModifySpecial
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNewEFee = new System.Windows.Forms.Label();
            this.lblNewSFee = new System.Windows.Forms.Label();
            this.lblOldEFee = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblOldSFee = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkIsBreakablePlus = new System.Windows.Forms.CheckBox();
            this.chkIsSpecialGoods = new System.Windows.Forms.CheckBox();
            this.chkIsThreePassPlus = new System.Windows.Forms.CheckBox();
            this.txtBulk = new DevExpress.XtraEditors.TextEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtEphone = new DevExpress.XtraEditors.TextEdit();
            this.txtSenddate = new DevExpress.XtraEditors.TextEdit();
            this.txtCommisionState = new DevExpress.XtraEditors.TextEdit();
            this.txtBillCode = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtEaddress = new DevExpress.XtraEditors.TextEdit();
            this.txtSaddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(695, 351);
            this.btnOK.Text = "确认(&S)";
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(484, 351);
            this.btnCancel.Text = "取消";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(588, 351);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 346);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 348);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.chkIsBreakablePlus);
            this.layoutControl1.Controls.Add(this.chkIsSpecialGoods);
            this.layoutControl1.Controls.Add(this.chkIsThreePassPlus);
            this.layoutControl1.Controls.Add(this.txtBulk);
            this.layoutControl1.Controls.Add(this.txtWeight);
            this.layoutControl1.Controls.Add(this.txtEphone);
            this.layoutControl1.Controls.Add(this.txtSenddate);
            this.layoutControl1.Controls.Add(this.txtCommisionState);
            this.layoutControl1.Controls.Add(this.txtBillCode);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtEaddress);
            this.layoutControl1.Controls.Add(this.txtSaddress);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Location = new System.Drawing.Point(12, 12);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(508, 45, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(842, 289);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNewEFee);
            this.panel1.Controls.Add(this.lblNewSFee);
            this.panel1.Controls.Add(this.lblOldEFee);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblOldSFee);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(75, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(755, 67);
            this.panel1.TabIndex = 40;
            // 
            // lblNewEFee
            // 
            this.lblNewEFee.AutoSize = true;
            this.lblNewEFee.ForeColor = System.Drawing.Color.Red;
            this.lblNewEFee.Location = new System.Drawing.Point(523, 41);
            this.lblNewEFee.Name = "lblNewEFee";
            this.lblNewEFee.Size = new System.Drawing.Size(0, 14);
            this.lblNewEFee.TabIndex = 0;
            // 
            // lblNewSFee
            // 
            this.lblNewSFee.AutoSize = true;
            this.lblNewSFee.ForeColor = System.Drawing.Color.Red;
            this.lblNewSFee.Location = new System.Drawing.Point(223, 41);
            this.lblNewSFee.Name = "lblNewSFee";
            this.lblNewSFee.Size = new System.Drawing.Size(0, 14);
            this.lblNewSFee.TabIndex = 0;
            // 
            // lblOldEFee
            // 
            this.lblOldEFee.AutoSize = true;
            this.lblOldEFee.Location = new System.Drawing.Point(523, 14);
            this.lblOldEFee.Name = "lblOldEFee";
            this.lblOldEFee.Size = new System.Drawing.Size(0, 14);
            this.lblOldEFee.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(414, 41);
            this.label6.MinimumSize = new System.Drawing.Size(115, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "调整后到达站利润：";
            // 
            // lblOldSFee
            // 
            this.lblOldSFee.AutoSize = true;
            this.lblOldSFee.Location = new System.Drawing.Point(223, 14);
            this.lblOldSFee.Name = "lblOldSFee";
            this.lblOldSFee.Size = new System.Drawing.Size(0, 14);
            this.lblOldSFee.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(114, 41);
            this.label5.MinimumSize = new System.Drawing.Size(115, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "调整后起运站利润：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(414, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "调整前到达站利润：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(114, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "调整前起运站利润：";
            // 
            // chkIsBreakablePlus
            // 
            this.chkIsBreakablePlus.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkIsBreakablePlus.Location = new System.Drawing.Point(594, 68);
            this.chkIsBreakablePlus.Name = "chkIsBreakablePlus";
            this.chkIsBreakablePlus.Size = new System.Drawing.Size(86, 26);
            this.chkIsBreakablePlus.TabIndex = 39;
            this.chkIsBreakablePlus.Text = "易碎";
            this.chkIsBreakablePlus.UseVisualStyleBackColor = true;
            this.chkIsBreakablePlus.CheckedChanged += new System.EventHandler(this.chkIsBreakablePlus_CheckedChanged);
            // 
            // chkIsSpecialGoods
            // 
            this.chkIsSpecialGoods.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkIsSpecialGoods.Location = new System.Drawing.Point(414, 68);
            this.chkIsSpecialGoods.Name = "chkIsSpecialGoods";
            this.chkIsSpecialGoods.Size = new System.Drawing.Size(86, 26);
            this.chkIsSpecialGoods.TabIndex = 37;
            this.chkIsSpecialGoods.Text = "异形";
            this.chkIsSpecialGoods.UseVisualStyleBackColor = true;
            this.chkIsSpecialGoods.CheckedChanged += new System.EventHandler(this.chkIsSpecialGoods_CheckedChanged);
            // 
            // chkIsThreePassPlus
            // 
            this.chkIsThreePassPlus.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkIsThreePassPlus.Location = new System.Drawing.Point(504, 68);
            this.chkIsThreePassPlus.Name = "chkIsThreePassPlus";
            this.chkIsThreePassPlus.Size = new System.Drawing.Size(86, 26);
            this.chkIsThreePassPlus.TabIndex = 38;
            this.chkIsThreePassPlus.Text = "三超";
            this.chkIsThreePassPlus.UseVisualStyleBackColor = true;
            this.chkIsThreePassPlus.CheckedChanged += new System.EventHandler(this.chkIsThreePassPlus_CheckedChanged);
            // 
            // txtBulk
            // 
            this.txtBulk.Location = new System.Drawing.Point(281, 68);
            this.txtBulk.Name = "txtBulk";
            this.txtBulk.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBulk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBulk.Properties.Appearance.Options.UseBackColor = true;
            this.txtBulk.Properties.Appearance.Options.UseFont = true;
            this.txtBulk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBulk.Properties.ReadOnly = true;
            this.txtBulk.Size = new System.Drawing.Size(129, 24);
            this.txtBulk.StyleController = this.layoutControl1;
            this.txtBulk.TabIndex = 20;
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(75, 68);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeight.Properties.Appearance.Options.UseBackColor = true;
            this.txtWeight.Properties.Appearance.Options.UseFont = true;
            this.txtWeight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtWeight.Properties.ReadOnly = true;
            this.txtWeight.Size = new System.Drawing.Size(139, 24);
            this.txtWeight.StyleController = this.layoutControl1;
            this.txtWeight.TabIndex = 19;
            // 
            // txtEphone
            // 
            this.txtEphone.Location = new System.Drawing.Point(683, 40);
            this.txtEphone.Name = "txtEphone";
            this.txtEphone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEphone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEphone.Properties.Appearance.Options.UseBackColor = true;
            this.txtEphone.Properties.Appearance.Options.UseFont = true;
            this.txtEphone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEphone.Properties.ReadOnly = true;
            this.txtEphone.Size = new System.Drawing.Size(145, 24);
            this.txtEphone.StyleController = this.layoutControl1;
            this.txtEphone.TabIndex = 15;
            // 
            // txtSenddate
            // 
            this.txtSenddate.Location = new System.Drawing.Point(477, 40);
            this.txtSenddate.Name = "txtSenddate";
            this.txtSenddate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSenddate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenddate.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenddate.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSenddate.Properties.ReadOnly = true;
            this.txtSenddate.Size = new System.Drawing.Size(139, 24);
            this.txtSenddate.StyleController = this.layoutControl1;
            this.txtSenddate.TabIndex = 14;
            // 
            // txtCommisionState
            // 
            this.txtCommisionState.Location = new System.Drawing.Point(281, 40);
            this.txtCommisionState.Name = "txtCommisionState";
            this.txtCommisionState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCommisionState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommisionState.Properties.Appearance.Options.UseBackColor = true;
            this.txtCommisionState.Properties.Appearance.Options.UseFont = true;
            this.txtCommisionState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCommisionState.Properties.ReadOnly = true;
            this.txtCommisionState.Size = new System.Drawing.Size(129, 24);
            this.txtCommisionState.StyleController = this.layoutControl1;
            this.txtCommisionState.TabIndex = 13;
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(281, 12);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillCode.Properties.Appearance.Options.UseFont = true;
            this.txtBillCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillCode.Properties.ReadOnly = true;
            this.txtBillCode.Size = new System.Drawing.Size(129, 24);
            this.txtBillCode.StyleController = this.layoutControl1;
            this.txtBillCode.TabIndex = 12;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(75, 40);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Properties.Appearance.Options.UseBackColor = true;
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtState.Properties.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(139, 24);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 11;
            // 
            // txtEaddress
            // 
            this.txtEaddress.Location = new System.Drawing.Point(683, 12);
            this.txtEaddress.Name = "txtEaddress";
            this.txtEaddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEaddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEaddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtEaddress.Properties.Appearance.Options.UseFont = true;
            this.txtEaddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEaddress.Properties.ReadOnly = true;
            this.txtEaddress.Size = new System.Drawing.Size(145, 24);
            this.txtEaddress.StyleController = this.layoutControl1;
            this.txtEaddress.TabIndex = 10;
            // 
            // txtSaddress
            // 
            this.txtSaddress.Location = new System.Drawing.Point(477, 12);
            this.txtSaddress.Name = "txtSaddress";
            this.txtSaddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSaddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtSaddress.Properties.Appearance.Options.UseFont = true;
            this.txtSaddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSaddress.Properties.ReadOnly = true;
            this.txtSaddress.Size = new System.Drawing.Size(139, 24);
            this.txtSaddress.StyleController = this.layoutControl1;
            this.txtSaddress.TabIndex = 9;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(75, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillID.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillID.Properties.ReadOnly = true;
            this.txtBillID.Size = new System.Drawing.Size(139, 24);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 8;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(75, 169);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(755, 108);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem17,
            this.layoutControlItem3,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(842, 289);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtRemark;
            this.layoutControlItem7.CustomizationFormText = "原因";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(822, 112);
            this.layoutControlItem7.Text = "修改备注：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(206, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(206, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(206, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "票　　号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSaddress;
            this.layoutControlItem4.CustomizationFormText = "起运站";
            this.layoutControlItem4.Location = new System.Drawing.Point(402, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(206, 28);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(206, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(206, 28);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "发 货  地：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtEaddress;
            this.layoutControlItem5.CustomizationFormText = "到达站";
            this.layoutControlItem5.Location = new System.Drawing.Point(608, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(212, 28);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(212, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(214, 28);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "目 的  地：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtSenddate;
            this.layoutControlItem10.CustomizationFormText = "收货人";
            this.layoutControlItem10.Location = new System.Drawing.Point(402, 28);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(206, 28);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(206, 28);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(206, 28);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "发货日期：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtEphone;
            this.layoutControlItem11.CustomizationFormText = "收货电话";
            this.layoutControlItem11.Location = new System.Drawing.Point(608, 28);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(212, 28);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(212, 28);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(214, 28);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "收货电话：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCommisionState;
            this.layoutControlItem9.CustomizationFormText = "发货电话";
            this.layoutControlItem9.Location = new System.Drawing.Point(206, 28);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(196, 28);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(196, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(196, 28);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "货款状态：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtBillCode;
            this.layoutControlItem8.CustomizationFormText = "发货人";
            this.layoutControlItem8.Location = new System.Drawing.Point(206, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(196, 28);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(196, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(196, 28);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "货　　号：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtState;
            this.layoutControlItem6.CustomizationFormText = "货款状态";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(206, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(206, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(206, 28);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "货物状态：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtWeight;
            this.layoutControlItem2.CustomizationFormText = "重量：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(206, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(206, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(206, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "重量：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtBulk;
            this.layoutControlItem12.CustomizationFormText = "体积:";
            this.layoutControlItem12.Location = new System.Drawing.Point(206, 56);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(196, 30);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(196, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(196, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "体积:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.panel1;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(822, 71);
            this.layoutControlItem17.Text = " ";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkIsSpecialGoods;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(402, 56);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(90, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(90, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(90, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkIsThreePassPlus;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(492, 56);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(90, 0);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(90, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(90, 30);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkIsBreakablePlus;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(582, 56);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(90, 0);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(90, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(90, 30);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(672, 56);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(104, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(150, 30);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(393, 351);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmBillModifySpecial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 386);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmBillModifySpecial";
            this.Text = "异形易碎三超修改";
            this.Load += new System.EventHandler(this.FrmBillModifyPayment_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtEphone;
        private DevExpress.XtraEditors.TextEdit txtSenddate;
        private DevExpress.XtraEditors.TextEdit txtCommisionState;
        private DevExpress.XtraEditors.TextEdit txtBillCode;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.TextEdit txtEaddress;
        private DevExpress.XtraEditors.TextEdit txtSaddress;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtBulk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.CheckBox chkIsBreakablePlus;
        private System.Windows.Forms.CheckBox chkIsThreePassPlus;
        private System.Windows.Forms.CheckBox chkIsSpecialGoods;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblOldEFee;
        private System.Windows.Forms.Label lblOldSFee;
        private System.Windows.Forms.Label lblNewEFee;
        private System.Windows.Forms.Label lblNewSFee;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    }
}
