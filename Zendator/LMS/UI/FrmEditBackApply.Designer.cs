namespace Zendator.LMS.UI
{
    partial class FrmEditBackApply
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
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtSaddress = new DevExpress.XtraEditors.TextEdit();
            this.txtEaddress = new DevExpress.XtraEditors.TextEdit();
            this.txtSName = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtFreightName = new DevExpress.XtraEditors.TextEdit();
            this.txtSendDate = new DevExpress.XtraEditors.TextEdit();
            this.txtApplyReason = new DevExpress.XtraEditors.MemoEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyReason.Properties)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtSaddress);
            this.layoutControl1.Controls.Add(this.txtEaddress);
            this.layoutControl1.Controls.Add(this.txtSName);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtFreightName);
            this.layoutControl1.Controls.Add(this.txtSendDate);
            this.layoutControl1.Controls.Add(this.txtApplyReason);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(480, 214);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(65, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(403, 22);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 1;
            this.txtBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillID_KeyDown);
            // 
            // txtSaddress
            // 
            this.txtSaddress.Location = new System.Drawing.Point(65, 38);
            this.txtSaddress.Name = "txtSaddress";
            this.txtSaddress.Properties.ReadOnly = true;
            this.txtSaddress.Size = new System.Drawing.Size(173, 22);
            this.txtSaddress.StyleController = this.layoutControl1;
            this.txtSaddress.TabIndex = 2;
            // 
            // txtEaddress
            // 
            this.txtEaddress.Location = new System.Drawing.Point(295, 38);
            this.txtEaddress.Name = "txtEaddress";
            this.txtEaddress.Properties.ReadOnly = true;
            this.txtEaddress.Size = new System.Drawing.Size(173, 22);
            this.txtEaddress.StyleController = this.layoutControl1;
            this.txtEaddress.TabIndex = 3;
            // 
            // txtSName
            // 
            this.txtSName.Location = new System.Drawing.Point(65, 64);
            this.txtSName.Name = "txtSName";
            this.txtSName.Properties.ReadOnly = true;
            this.txtSName.Size = new System.Drawing.Size(173, 22);
            this.txtSName.StyleController = this.layoutControl1;
            this.txtSName.TabIndex = 4;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(295, 64);
            this.txtState.Name = "txtState";
            this.txtState.Properties.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(173, 22);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 5;
            // 
            // txtFreightName
            // 
            this.txtFreightName.Location = new System.Drawing.Point(65, 90);
            this.txtFreightName.Name = "txtFreightName";
            this.txtFreightName.Properties.ReadOnly = true;
            this.txtFreightName.Size = new System.Drawing.Size(173, 22);
            this.txtFreightName.StyleController = this.layoutControl1;
            this.txtFreightName.TabIndex = 6;
            // 
            // txtSendDate
            // 
            this.txtSendDate.Location = new System.Drawing.Point(295, 90);
            this.txtSendDate.Name = "txtSendDate";
            this.txtSendDate.Properties.ReadOnly = true;
            this.txtSendDate.Size = new System.Drawing.Size(173, 22);
            this.txtSendDate.StyleController = this.layoutControl1;
            this.txtSendDate.TabIndex = 7;
            // 
            // txtApplyReason
            // 
            this.txtApplyReason.Location = new System.Drawing.Point(65, 116);
            this.txtApplyReason.Name = "txtApplyReason";
            this.txtApplyReason.Size = new System.Drawing.Size(403, 86);
            this.txtApplyReason.StyleController = this.layoutControl1;
            this.txtApplyReason.TabIndex = 8;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 214);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(460, 26);
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSaddress;
            this.layoutControlItem2.CustomizationFormText = "起运站";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem2.Text = "起运站";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtEaddress;
            this.layoutControlItem3.CustomizationFormText = "到达站";
            this.layoutControlItem3.Location = new System.Drawing.Point(230, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem3.Text = "到达站";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSName;
            this.layoutControlItem4.CustomizationFormText = "发货人";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem4.Text = "发货人";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtState;
            this.layoutControlItem5.CustomizationFormText = "货物状态";
            this.layoutControlItem5.Location = new System.Drawing.Point(230, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem5.Text = "货物状态";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtFreightName;
            this.layoutControlItem6.CustomizationFormText = "货物名称";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem6.Text = "货物名称";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSendDate;
            this.layoutControlItem7.CustomizationFormText = "发货日期";
            this.layoutControlItem7.Location = new System.Drawing.Point(230, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem7.Text = "发货日期";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtApplyReason;
            this.layoutControlItem8.CustomizationFormText = "申请原因";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(460, 90);
            this.layoutControlItem8.Text = "申请原因";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(308, 222);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(393, 222);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(228, 222);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 222);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(198, 222);
            // 
            // FrmEditBackApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 257);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditBackApply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "退货申请";
            this.Load += new System.EventHandler(this.FrmEditBackApply_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyReason.Properties)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.TextEdit txtSaddress;
        private DevExpress.XtraEditors.TextEdit txtEaddress;
        private DevExpress.XtraEditors.TextEdit txtSName;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.TextEdit txtFreightName;
        private DevExpress.XtraEditors.TextEdit txtSendDate;
        private DevExpress.XtraEditors.MemoEdit txtApplyReason;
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
