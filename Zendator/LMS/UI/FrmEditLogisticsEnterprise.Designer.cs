namespace Zendator.LMS.UI
{
    partial class FrmEditLogisticsEnterprise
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
            this.txtEnterpriseCode = new DevExpress.XtraEditors.TextEdit();
            this.txtEnterpriseName = new DevExpress.XtraEditors.TextEdit();
            this.txtServicePhone = new DevExpress.XtraEditors.TextEdit();
            this.txtComplainPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtAskFreightPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtAskCommisionPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtEnterpriseAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterpriseCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterpriseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServicePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplainPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAskFreightPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAskCommisionPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterpriseAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.txtEnterpriseCode);
            this.layoutControl1.Controls.Add(this.txtEnterpriseName);
            this.layoutControl1.Controls.Add(this.txtServicePhone);
            this.layoutControl1.Controls.Add(this.txtComplainPhone);
            this.layoutControl1.Controls.Add(this.txtAskFreightPhone);
            this.layoutControl1.Controls.Add(this.txtAskCommisionPhone);
            this.layoutControl1.Controls.Add(this.txtEnterpriseAddress);
            this.layoutControl1.Controls.Add(this.txtRemarks);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(480, 184);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtEnterpriseCode
            // 
            this.txtEnterpriseCode.Location = new System.Drawing.Point(65, 12);
            this.txtEnterpriseCode.Name = "txtEnterpriseCode";
            this.txtEnterpriseCode.Size = new System.Drawing.Size(173, 22);
            this.txtEnterpriseCode.StyleController = this.layoutControl1;
            this.txtEnterpriseCode.TabIndex = 1;
            // 
            // txtEnterpriseName
            // 
            this.txtEnterpriseName.Location = new System.Drawing.Point(295, 12);
            this.txtEnterpriseName.Name = "txtEnterpriseName";
            this.txtEnterpriseName.Size = new System.Drawing.Size(173, 22);
            this.txtEnterpriseName.StyleController = this.layoutControl1;
            this.txtEnterpriseName.TabIndex = 2;
            // 
            // txtServicePhone
            // 
            this.txtServicePhone.Location = new System.Drawing.Point(65, 38);
            this.txtServicePhone.Name = "txtServicePhone";
            this.txtServicePhone.Size = new System.Drawing.Size(173, 22);
            this.txtServicePhone.StyleController = this.layoutControl1;
            this.txtServicePhone.TabIndex = 3;
            // 
            // txtComplainPhone
            // 
            this.txtComplainPhone.Location = new System.Drawing.Point(295, 38);
            this.txtComplainPhone.Name = "txtComplainPhone";
            this.txtComplainPhone.Size = new System.Drawing.Size(173, 22);
            this.txtComplainPhone.StyleController = this.layoutControl1;
            this.txtComplainPhone.TabIndex = 4;
            // 
            // txtAskFreightPhone
            // 
            this.txtAskFreightPhone.Location = new System.Drawing.Point(65, 64);
            this.txtAskFreightPhone.Name = "txtAskFreightPhone";
            this.txtAskFreightPhone.Size = new System.Drawing.Size(173, 22);
            this.txtAskFreightPhone.StyleController = this.layoutControl1;
            this.txtAskFreightPhone.TabIndex = 5;
            // 
            // txtAskCommisionPhone
            // 
            this.txtAskCommisionPhone.Location = new System.Drawing.Point(295, 64);
            this.txtAskCommisionPhone.Name = "txtAskCommisionPhone";
            this.txtAskCommisionPhone.Size = new System.Drawing.Size(173, 22);
            this.txtAskCommisionPhone.StyleController = this.layoutControl1;
            this.txtAskCommisionPhone.TabIndex = 6;
            // 
            // txtEnterpriseAddress
            // 
            this.txtEnterpriseAddress.Location = new System.Drawing.Point(65, 90);
            this.txtEnterpriseAddress.Name = "txtEnterpriseAddress";
            this.txtEnterpriseAddress.Size = new System.Drawing.Size(403, 22);
            this.txtEnterpriseAddress.StyleController = this.layoutControl1;
            this.txtEnterpriseAddress.TabIndex = 7;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(65, 116);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(403, 56);
            this.txtRemarks.StyleController = this.layoutControl1;
            this.txtRemarks.TabIndex = 8;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 184);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtEnterpriseCode;
            this.layoutControlItem1.CustomizationFormText = "公司编码";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem1.Text = "公司编码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtEnterpriseName;
            this.layoutControlItem2.CustomizationFormText = "公司名称";
            this.layoutControlItem2.Location = new System.Drawing.Point(230, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem2.Text = "公司名称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtServicePhone;
            this.layoutControlItem3.CustomizationFormText = "服务电话";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem3.Text = "服务电话";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtComplainPhone;
            this.layoutControlItem4.CustomizationFormText = "投诉电话";
            this.layoutControlItem4.Location = new System.Drawing.Point(230, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem4.Text = "投诉电话";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtAskFreightPhone;
            this.layoutControlItem5.CustomizationFormText = "查货电话";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem5.Text = "查货电话";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtAskCommisionPhone;
            this.layoutControlItem6.CustomizationFormText = "货款电话";
            this.layoutControlItem6.Location = new System.Drawing.Point(230, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem6.Text = "货款电话";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtEnterpriseAddress;
            this.layoutControlItem7.CustomizationFormText = "公司地址";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(460, 26);
            this.layoutControlItem7.Text = "公司地址";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtRemarks;
            this.layoutControlItem8.CustomizationFormText = "备注";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(460, 60);
            this.layoutControlItem8.Text = "备注";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(308, 192);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(393, 192);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(228, 192);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 192);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(198, 192);
            // 
            // FrmEditLogisticsEnterprise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 227);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditLogisticsEnterprise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "中转物流公司";
            this.Load += new System.EventHandler(this.FrmEditLogisticsEnterprise_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterpriseCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterpriseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServicePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplainPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAskFreightPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAskCommisionPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterpriseAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit txtEnterpriseCode;
        private DevExpress.XtraEditors.TextEdit txtEnterpriseName;
        private DevExpress.XtraEditors.TextEdit txtServicePhone;
        private DevExpress.XtraEditors.TextEdit txtComplainPhone;
        private DevExpress.XtraEditors.TextEdit txtAskFreightPhone;
        private DevExpress.XtraEditors.TextEdit txtAskCommisionPhone;
        private DevExpress.XtraEditors.TextEdit txtEnterpriseAddress;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
