namespace Zendator.LMS.UI
{
    partial class FrmThirdOutStockSend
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
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.lblFreightNum = new DevExpress.XtraEditors.LabelControl();
            this.lblWeight = new DevExpress.XtraEditors.LabelControl();
            this.lblBulk = new DevExpress.XtraEditors.LabelControl();
            this.lblCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblCommision = new DevExpress.XtraEditors.LabelControl();
            this.lblBFValue = new DevExpress.XtraEditors.LabelControl();
            this.lblSHFValue = new DevExpress.XtraEditors.LabelControl();
            this.txtSendPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtSendTel = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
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
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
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
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.lblCount);
            this.layoutControl1.Controls.Add(this.lblFreightNum);
            this.layoutControl1.Controls.Add(this.lblWeight);
            this.layoutControl1.Controls.Add(this.lblBulk);
            this.layoutControl1.Controls.Add(this.lblCarriage);
            this.layoutControl1.Controls.Add(this.lblCommision);
            this.layoutControl1.Controls.Add(this.lblBFValue);
            this.layoutControl1.Controls.Add(this.lblSHFValue);
            this.layoutControl1.Controls.Add(this.txtSendPerson);
            this.layoutControl1.Controls.Add(this.txtSendTel);
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(460, 200);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(77, 12);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "";
            this.lblCount.Size = new System.Drawing.Size(151, 22);
            this.lblCount.TabIndex = 1;
            // 
            // lblFreightNum
            // 
            this.lblFreightNum.Location = new System.Drawing.Point(297, 12);
            this.lblFreightNum.Name = "lblFreightNum";
            this.lblFreightNum.Text = "";
            this.lblFreightNum.Size = new System.Drawing.Size(151, 22);
            this.lblFreightNum.TabIndex = 2;
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(77, 38);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Text = "";
            this.lblWeight.Size = new System.Drawing.Size(151, 22);
            this.lblWeight.TabIndex = 3;
            // 
            // lblBulk
            // 
            this.lblBulk.Location = new System.Drawing.Point(297, 38);
            this.lblBulk.Name = "lblBulk";
            this.lblBulk.Text = "";
            this.lblBulk.Size = new System.Drawing.Size(151, 22);
            this.lblBulk.TabIndex = 4;
            // 
            // lblCarriage
            // 
            this.lblCarriage.Location = new System.Drawing.Point(77, 64);
            this.lblCarriage.Name = "lblCarriage";
            this.lblCarriage.Text = "";
            this.lblCarriage.Size = new System.Drawing.Size(151, 22);
            this.lblCarriage.TabIndex = 5;
            // 
            // lblCommision
            // 
            this.lblCommision.Location = new System.Drawing.Point(297, 64);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Text = "";
            this.lblCommision.Size = new System.Drawing.Size(151, 22);
            this.lblCommision.TabIndex = 6;
            // 
            // lblBFValue
            // 
            this.lblBFValue.Location = new System.Drawing.Point(77, 90);
            this.lblBFValue.Name = "lblBFValue";
            this.lblBFValue.Text = "";
            this.lblBFValue.Size = new System.Drawing.Size(151, 22);
            this.lblBFValue.TabIndex = 7;
            // 
            // lblSHFValue
            // 
            this.lblSHFValue.Location = new System.Drawing.Point(297, 90);
            this.lblSHFValue.Name = "lblSHFValue";
            this.lblSHFValue.Text = "";
            this.lblSHFValue.Size = new System.Drawing.Size(151, 22);
            this.lblSHFValue.TabIndex = 8;
            // 
            // txtSendPerson
            // 
            this.txtSendPerson.Location = new System.Drawing.Point(77, 116);
            this.txtSendPerson.Name = "txtSendPerson";
            this.txtSendPerson.Size = new System.Drawing.Size(151, 22);
            this.txtSendPerson.StyleController = this.layoutControl1;
            this.txtSendPerson.TabIndex = 9;
            // 
            // txtSendTel
            // 
            this.txtSendTel.Location = new System.Drawing.Point(297, 116);
            this.txtSendTel.Name = "txtSendTel";
            this.txtSendTel.Size = new System.Drawing.Size(151, 22);
            this.txtSendTel.StyleController = this.layoutControl1;
            this.txtSendTel.TabIndex = 10;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(77, 142);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(371, 46);
            this.txtMemo.StyleController = this.layoutControl1;
            this.txtMemo.TabIndex = 11;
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
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 200);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblCount;
            this.layoutControlItem1.CustomizationFormText = "票数";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem1.Text = "票数";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblFreightNum;
            this.layoutControlItem2.CustomizationFormText = "件数";
            this.layoutControlItem2.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem2.Text = "件数";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblWeight;
            this.layoutControlItem3.CustomizationFormText = "重量";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem3.Text = "重量";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblBulk;
            this.layoutControlItem4.CustomizationFormText = "体积";
            this.layoutControlItem4.Location = new System.Drawing.Point(220, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem4.Text = "体积";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblCarriage;
            this.layoutControlItem5.CustomizationFormText = "运费";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem5.Text = "运费";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblCommision;
            this.layoutControlItem6.CustomizationFormText = "代收款";
            this.layoutControlItem6.Location = new System.Drawing.Point(220, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem6.Text = "代收款";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblBFValue;
            this.layoutControlItem7.CustomizationFormText = "提付保费";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem7.Text = "提付保费";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblSHFValue;
            this.layoutControlItem8.CustomizationFormText = "送货费";
            this.layoutControlItem8.Location = new System.Drawing.Point(220, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem8.Text = "送货费";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtSendPerson;
            this.layoutControlItem9.CustomizationFormText = "配送员";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem9.Text = "配送员";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtSendTel;
            this.layoutControlItem10.CustomizationFormText = "配送员电话";
            this.layoutControlItem10.Location = new System.Drawing.Point(220, 104);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem10.Text = "配送员电话";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtMemo;
            this.layoutControlItem11.CustomizationFormText = "备注";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(440, 50);
            this.layoutControlItem11.Text = "备注";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(293, 208);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 100;
            this.btnOK.Text = "确认出库";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(373, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmThirdOutStockSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 243);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmThirdOutStockSend";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "外派送转";
            this.Load += new System.EventHandler(this.FrmThirdOutStockSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.LabelControl lblFreightNum;
        private DevExpress.XtraEditors.LabelControl lblWeight;
        private DevExpress.XtraEditors.LabelControl lblBulk;
        private DevExpress.XtraEditors.LabelControl lblCarriage;
        private DevExpress.XtraEditors.LabelControl lblCommision;
        private DevExpress.XtraEditors.LabelControl lblBFValue;
        private DevExpress.XtraEditors.LabelControl lblSHFValue;
        private DevExpress.XtraEditors.TextEdit txtSendPerson;
        private DevExpress.XtraEditors.TextEdit txtSendTel;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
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
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
