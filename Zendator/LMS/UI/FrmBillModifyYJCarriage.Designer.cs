namespace Zendator.LMS.UI
{
    partial class FrmBillModifyYJCarriage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtOldCost = new DevExpress.XtraEditors.TextEdit();
            this.txtEphone = new DevExpress.XtraEditors.TextEdit();
            this.txtSenddate = new DevExpress.XtraEditors.TextEdit();
            this.txtCommisionState = new DevExpress.XtraEditors.TextEdit();
            this.txtChangeCost = new DevExpress.XtraEditors.TextEdit();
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
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblScardNum = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeCost.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(669, 272);
            this.btnOK.Text = "确认(&S)";
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(484, 272);
            this.btnCancel.Text = "取消";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(588, 272);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 267);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 269);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtOldCost);
            this.layoutControl1.Controls.Add(this.txtEphone);
            this.layoutControl1.Controls.Add(this.txtSenddate);
            this.layoutControl1.Controls.Add(this.txtCommisionState);
            this.layoutControl1.Controls.Add(this.txtChangeCost);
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
            this.layoutControl1.Size = new System.Drawing.Size(842, 251);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtOldCost
            // 
            this.txtOldCost.Location = new System.Drawing.Point(101, 68);
            this.txtOldCost.Name = "txtOldCost";
            this.txtOldCost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtOldCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOldCost.Properties.Appearance.Options.UseBackColor = true;
            this.txtOldCost.Properties.Appearance.Options.UseFont = true;
            this.txtOldCost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtOldCost.Properties.ReadOnly = true;
            this.txtOldCost.Size = new System.Drawing.Size(115, 24);
            this.txtOldCost.StyleController = this.layoutControl1;
            this.txtOldCost.TabIndex = 17;
            // 
            // txtEphone
            // 
            this.txtEphone.Location = new System.Drawing.Point(694, 40);
            this.txtEphone.Name = "txtEphone";
            this.txtEphone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEphone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEphone.Properties.Appearance.Options.UseBackColor = true;
            this.txtEphone.Properties.Appearance.Options.UseFont = true;
            this.txtEphone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEphone.Properties.ReadOnly = true;
            this.txtEphone.Size = new System.Drawing.Size(136, 24);
            this.txtEphone.StyleController = this.layoutControl1;
            this.txtEphone.TabIndex = 15;
            // 
            // txtSenddate
            // 
            this.txtSenddate.Location = new System.Drawing.Point(491, 40);
            this.txtSenddate.Name = "txtSenddate";
            this.txtSenddate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSenddate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenddate.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenddate.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSenddate.Properties.ReadOnly = true;
            this.txtSenddate.Size = new System.Drawing.Size(136, 24);
            this.txtSenddate.StyleController = this.layoutControl1;
            this.txtSenddate.TabIndex = 14;
            // 
            // txtCommisionState
            // 
            this.txtCommisionState.Location = new System.Drawing.Point(283, 40);
            this.txtCommisionState.Name = "txtCommisionState";
            this.txtCommisionState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCommisionState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommisionState.Properties.Appearance.Options.UseBackColor = true;
            this.txtCommisionState.Properties.Appearance.Options.UseFont = true;
            this.txtCommisionState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCommisionState.Properties.ReadOnly = true;
            this.txtCommisionState.Size = new System.Drawing.Size(141, 24);
            this.txtCommisionState.StyleController = this.layoutControl1;
            this.txtCommisionState.TabIndex = 13;
            // 
            // txtChangeCost
            // 
            this.txtChangeCost.Location = new System.Drawing.Point(283, 68);
            this.txtChangeCost.Name = "txtChangeCost";
            this.txtChangeCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChangeCost.Properties.Appearance.Options.UseFont = true;
            this.txtChangeCost.Size = new System.Drawing.Size(141, 26);
            this.txtChangeCost.StyleController = this.layoutControl1;
            this.txtChangeCost.TabIndex = 18;
            this.txtChangeCost.EditValueChanged += new System.EventHandler(this.txtChangeCost_EditValueChanged);
            this.txtChangeCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChangeCost_KeyPress);
            this.txtChangeCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtChangeCost_KeyUp);
            this.txtChangeCost.Leave += new System.EventHandler(this.txtChangeCost_Leave);
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(283, 12);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillCode.Properties.Appearance.Options.UseFont = true;
            this.txtBillCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillCode.Properties.ReadOnly = true;
            this.txtBillCode.Size = new System.Drawing.Size(141, 24);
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
            this.txtState.Size = new System.Drawing.Size(141, 24);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 11;
            // 
            // txtEaddress
            // 
            this.txtEaddress.Location = new System.Drawing.Point(694, 12);
            this.txtEaddress.Name = "txtEaddress";
            this.txtEaddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEaddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEaddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtEaddress.Properties.Appearance.Options.UseFont = true;
            this.txtEaddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEaddress.Properties.ReadOnly = true;
            this.txtEaddress.Size = new System.Drawing.Size(136, 24);
            this.txtEaddress.StyleController = this.layoutControl1;
            this.txtEaddress.TabIndex = 10;
            // 
            // txtSaddress
            // 
            this.txtSaddress.Location = new System.Drawing.Point(491, 12);
            this.txtSaddress.Name = "txtSaddress";
            this.txtSaddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSaddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtSaddress.Properties.Appearance.Options.UseFont = true;
            this.txtSaddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSaddress.Properties.ReadOnly = true;
            this.txtSaddress.Size = new System.Drawing.Size(136, 24);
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
            this.txtBillID.Size = new System.Drawing.Size(141, 24);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 8;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(75, 98);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(755, 141);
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
            this.layoutControlItem13,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(842, 251);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtRemark;
            this.layoutControlItem7.CustomizationFormText = "原因";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(822, 145);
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
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(208, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(208, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(208, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "票　　号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSaddress;
            this.layoutControlItem4.CustomizationFormText = "起运站";
            this.layoutControlItem4.Location = new System.Drawing.Point(416, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(203, 28);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(203, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(203, 28);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "发 货  地：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtEaddress;
            this.layoutControlItem5.CustomizationFormText = "到达站";
            this.layoutControlItem5.Location = new System.Drawing.Point(619, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(203, 28);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(203, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(203, 28);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "目 的  地：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtSenddate;
            this.layoutControlItem10.CustomizationFormText = "收货人";
            this.layoutControlItem10.Location = new System.Drawing.Point(416, 28);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(203, 28);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(203, 28);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(203, 28);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "发货日期：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtEphone;
            this.layoutControlItem11.CustomizationFormText = "收货电话";
            this.layoutControlItem11.Location = new System.Drawing.Point(619, 28);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(203, 28);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(203, 28);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(203, 28);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "收货电话：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCommisionState;
            this.layoutControlItem9.CustomizationFormText = "发货电话";
            this.layoutControlItem9.Location = new System.Drawing.Point(208, 28);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(208, 28);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(208, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(208, 28);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "货款状态：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtOldCost;
            this.layoutControlItem13.CustomizationFormText = "运费";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(208, 30);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(208, 30);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(208, 30);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "议价单原运费：";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtBillCode;
            this.layoutControlItem8.CustomizationFormText = "发货人";
            this.layoutControlItem8.Location = new System.Drawing.Point(208, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(208, 28);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(208, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(208, 28);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "货　　号：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtState;
            this.layoutControlItem6.CustomizationFormText = "货款状态";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(208, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(208, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(208, 28);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "货物状态：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(416, 56);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(406, 30);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtChangeCost;
            this.layoutControlItem2.CustomizationFormText = "增加运费：";
            this.layoutControlItem2.Location = new System.Drawing.Point(208, 56);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(208, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(208, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(208, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "增加运费：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(381, 272);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblScardNum
            // 
            this.lblScardNum.Location = new System.Drawing.Point(302, 278);
            this.lblScardNum.Name = "lblScardNum";
            this.lblScardNum.Size = new System.Drawing.Size(24, 14);
            this.lblScardNum.TabIndex = 8;
            this.lblScardNum.Text = "卡号";
            this.lblScardNum.Visible = false;
            // 
            // FrmBillModifyYJCarriage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 307);
            this.Controls.Add(this.lblScardNum);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmBillModifyYJCarriage";
            this.Text = "\uF0D8\t议价单总运费增加";
            this.Activated += new System.EventHandler(this.FrmBillModifyCost_Activated);
            this.Load += new System.EventHandler(this.FrmBillModifyCost_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lblScardNum, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOldCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeCost.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtOldCost;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtChangeCost;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblScardNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
