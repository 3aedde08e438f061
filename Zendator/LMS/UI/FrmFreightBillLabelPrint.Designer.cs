namespace Zendator.LMS.UI
{
    partial class FrmFreightBillLabelPrint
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
            this.lblBillID = new DevExpress.XtraEditors.LabelControl();
            this.lblBillCode = new DevExpress.XtraEditors.LabelControl();
            this.lblSaddress = new DevExpress.XtraEditors.LabelControl();
            this.lblEaddress = new DevExpress.XtraEditors.LabelControl();
            this.lblFreightNum = new DevExpress.XtraEditors.LabelControl();
            this.lblBillProperty = new DevExpress.XtraEditors.LabelControl();
            this.rgLabelType = new DevExpress.XtraEditors.RadioGroup();
            this.txtPrintNum = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgLabelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.lblBillID);
            this.layoutControl1.Controls.Add(this.lblBillCode);
            this.layoutControl1.Controls.Add(this.lblSaddress);
            this.layoutControl1.Controls.Add(this.lblEaddress);
            this.layoutControl1.Controls.Add(this.lblFreightNum);
            this.layoutControl1.Controls.Add(this.lblBillProperty);
            this.layoutControl1.Controls.Add(this.rgLabelType);
            this.layoutControl1.Controls.Add(this.txtPrintNum);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(420, 156);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblBillID
            // 
            this.lblBillID.Location = new System.Drawing.Point(65, 12);
            this.lblBillID.Name = "lblBillID";
            this.lblBillID.Text = "";
            this.lblBillID.Size = new System.Drawing.Size(143, 22);
            this.lblBillID.TabIndex = 1;
            // 
            // lblBillCode
            // 
            this.lblBillCode.Location = new System.Drawing.Point(265, 12);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Text = "";
            this.lblBillCode.Size = new System.Drawing.Size(143, 22);
            this.lblBillCode.TabIndex = 2;
            // 
            // lblSaddress
            // 
            this.lblSaddress.Location = new System.Drawing.Point(65, 38);
            this.lblSaddress.Name = "lblSaddress";
            this.lblSaddress.Text = "";
            this.lblSaddress.Size = new System.Drawing.Size(143, 22);
            this.lblSaddress.TabIndex = 3;
            // 
            // lblEaddress
            // 
            this.lblEaddress.Location = new System.Drawing.Point(265, 38);
            this.lblEaddress.Name = "lblEaddress";
            this.lblEaddress.Text = "";
            this.lblEaddress.Size = new System.Drawing.Size(143, 22);
            this.lblEaddress.TabIndex = 4;
            // 
            // lblFreightNum
            // 
            this.lblFreightNum.Location = new System.Drawing.Point(65, 64);
            this.lblFreightNum.Name = "lblFreightNum";
            this.lblFreightNum.Text = "";
            this.lblFreightNum.Size = new System.Drawing.Size(143, 22);
            this.lblFreightNum.TabIndex = 5;
            // 
            // lblBillProperty
            // 
            this.lblBillProperty.Location = new System.Drawing.Point(265, 64);
            this.lblBillProperty.Name = "lblBillProperty";
            this.lblBillProperty.Text = "";
            this.lblBillProperty.Size = new System.Drawing.Size(143, 22);
            this.lblBillProperty.TabIndex = 6;
            // 
            // rgLabelType
            // 
            this.rgLabelType.Location = new System.Drawing.Point(65, 90);
            this.rgLabelType.Name = "rgLabelType";
            this.rgLabelType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "运单标签"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "终端标签")});
            this.rgLabelType.EditValue = "0";
            this.rgLabelType.Size = new System.Drawing.Size(343, 28);
            this.rgLabelType.StyleController = this.layoutControl1;
            this.rgLabelType.TabIndex = 7;
            // 
            // txtPrintNum
            // 
            this.txtPrintNum.Location = new System.Drawing.Point(65, 122);
            this.txtPrintNum.Name = "txtPrintNum";
            this.txtPrintNum.Size = new System.Drawing.Size(343, 22);
            this.txtPrintNum.StyleController = this.layoutControl1;
            this.txtPrintNum.TabIndex = 8;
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
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(420, 156);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblBillCode;
            this.layoutControlItem2.CustomizationFormText = "货号";
            this.layoutControlItem2.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem2.Text = "货号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblSaddress;
            this.layoutControlItem3.CustomizationFormText = "起运站";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem3.Text = "起运站";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblEaddress;
            this.layoutControlItem4.CustomizationFormText = "到达站";
            this.layoutControlItem4.Location = new System.Drawing.Point(200, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem4.Text = "到达站";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblFreightNum;
            this.layoutControlItem5.CustomizationFormText = "件数";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem5.Text = "件数";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblBillProperty;
            this.layoutControlItem6.CustomizationFormText = "票据属性";
            this.layoutControlItem6.Location = new System.Drawing.Point(200, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem6.Text = "票据属性";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.rgLabelType;
            this.layoutControlItem7.CustomizationFormText = "标签类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(400, 32);
            this.layoutControlItem7.Text = "标签类型";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtPrintNum;
            this.layoutControlItem8.CustomizationFormText = "打印张数";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(400, 26);
            this.layoutControlItem8.Text = "打印张数";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(253, 164);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 100;
            this.btnOK.Text = "打 印";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(333, 164);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmFreightBillLabelPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 199);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmFreightBillLabelPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "标签打印";
            this.Load += new System.EventHandler(this.FrmFreightBillLabelPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgLabelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblBillID;
        private DevExpress.XtraEditors.LabelControl lblBillCode;
        private DevExpress.XtraEditors.LabelControl lblSaddress;
        private DevExpress.XtraEditors.LabelControl lblEaddress;
        private DevExpress.XtraEditors.LabelControl lblFreightNum;
        private DevExpress.XtraEditors.LabelControl lblBillProperty;
        private DevExpress.XtraEditors.RadioGroup rgLabelType;
        private DevExpress.XtraEditors.TextEdit txtPrintNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
