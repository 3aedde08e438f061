namespace Zendator.LMS.UI
{
    partial class FrmBillModifyWeight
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
            this.txtBillCode = new DevExpress.XtraEditors.TextEdit();
            this.txtSaddress = new DevExpress.XtraEditors.TextEdit();
            this.txtEaddress = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtSenddate = new DevExpress.XtraEditors.TextEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtBulk = new DevExpress.XtraEditors.TextEdit();
            this.txtNewWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtNewBulk = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewBulk.Properties)).BeginInit();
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
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtBillCode);
            this.layoutControl1.Controls.Add(this.txtSaddress);
            this.layoutControl1.Controls.Add(this.txtEaddress);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtSenddate);
            this.layoutControl1.Controls.Add(this.txtWeight);
            this.layoutControl1.Controls.Add(this.txtBulk);
            this.layoutControl1.Controls.Add(this.txtNewWeight);
            this.layoutControl1.Controls.Add(this.txtNewBulk);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(520, 220);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(81, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.ReadOnly = true;
            this.txtBillID.Size = new System.Drawing.Size(177, 22);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 1;
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(331, 12);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Properties.ReadOnly = true;
            this.txtBillCode.Size = new System.Drawing.Size(177, 22);
            this.txtBillCode.StyleController = this.layoutControl1;
            this.txtBillCode.TabIndex = 2;
            // 
            // txtSaddress
            // 
            this.txtSaddress.Location = new System.Drawing.Point(81, 38);
            this.txtSaddress.Name = "txtSaddress";
            this.txtSaddress.Properties.ReadOnly = true;
            this.txtSaddress.Size = new System.Drawing.Size(177, 22);
            this.txtSaddress.StyleController = this.layoutControl1;
            this.txtSaddress.TabIndex = 3;
            // 
            // txtEaddress
            // 
            this.txtEaddress.Location = new System.Drawing.Point(331, 38);
            this.txtEaddress.Name = "txtEaddress";
            this.txtEaddress.Properties.ReadOnly = true;
            this.txtEaddress.Size = new System.Drawing.Size(177, 22);
            this.txtEaddress.StyleController = this.layoutControl1;
            this.txtEaddress.TabIndex = 4;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(81, 64);
            this.txtState.Name = "txtState";
            this.txtState.Properties.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(177, 22);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 5;
            // 
            // txtSenddate
            // 
            this.txtSenddate.Location = new System.Drawing.Point(331, 64);
            this.txtSenddate.Name = "txtSenddate";
            this.txtSenddate.Properties.ReadOnly = true;
            this.txtSenddate.Size = new System.Drawing.Size(177, 22);
            this.txtSenddate.StyleController = this.layoutControl1;
            this.txtSenddate.TabIndex = 6;
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(81, 90);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.ReadOnly = true;
            this.txtWeight.Size = new System.Drawing.Size(177, 22);
            this.txtWeight.StyleController = this.layoutControl1;
            this.txtWeight.TabIndex = 7;
            // 
            // txtBulk
            // 
            this.txtBulk.Location = new System.Drawing.Point(331, 90);
            this.txtBulk.Name = "txtBulk";
            this.txtBulk.Properties.ReadOnly = true;
            this.txtBulk.Size = new System.Drawing.Size(177, 22);
            this.txtBulk.StyleController = this.layoutControl1;
            this.txtBulk.TabIndex = 8;
            // 
            // txtNewWeight
            // 
            this.txtNewWeight.Location = new System.Drawing.Point(81, 116);
            this.txtNewWeight.Name = "txtNewWeight";
            this.txtNewWeight.Size = new System.Drawing.Size(177, 22);
            this.txtNewWeight.StyleController = this.layoutControl1;
            this.txtNewWeight.TabIndex = 9;
            // 
            // txtNewBulk
            // 
            this.txtNewBulk.Location = new System.Drawing.Point(331, 116);
            this.txtNewBulk.Name = "txtNewBulk";
            this.txtNewBulk.Size = new System.Drawing.Size(177, 22);
            this.txtNewBulk.StyleController = this.layoutControl1;
            this.txtNewBulk.TabIndex = 10;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(81, 142);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(427, 66);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 11;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(520, 220);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtBillCode;
            this.layoutControlItem2.CustomizationFormText = "货号";
            this.layoutControlItem2.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem2.Text = "货号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSaddress;
            this.layoutControlItem3.CustomizationFormText = "起运站";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem3.Text = "起运站";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtEaddress;
            this.layoutControlItem4.CustomizationFormText = "到达站";
            this.layoutControlItem4.Location = new System.Drawing.Point(250, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem4.Text = "到达站";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtState;
            this.layoutControlItem5.CustomizationFormText = "货物状态";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem5.Text = "货物状态";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSenddate;
            this.layoutControlItem6.CustomizationFormText = "开票日期";
            this.layoutControlItem6.Location = new System.Drawing.Point(250, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem6.Text = "开票日期";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtWeight;
            this.layoutControlItem7.CustomizationFormText = "原重量(KG)";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem7.Text = "原重量(KG)";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtBulk;
            this.layoutControlItem8.CustomizationFormText = "原体积(M3)";
            this.layoutControlItem8.Location = new System.Drawing.Point(250, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem8.Text = "原体积(M3)";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtNewWeight;
            this.layoutControlItem9.CustomizationFormText = "新重量(KG)";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem9.Text = "新重量(KG)";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtNewBulk;
            this.layoutControlItem10.CustomizationFormText = "新体积(M3)";
            this.layoutControlItem10.Location = new System.Drawing.Point(250, 104);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem10.Text = "新体积(M3)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtRemark;
            this.layoutControlItem11.CustomizationFormText = "备注";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(500, 70);
            this.layoutControlItem11.Text = "备注";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(64, 14);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(348, 228);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(433, 228);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(268, 228);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 228);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(238, 228);
            // 
            // FrmBillModifyWeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 263);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmBillModifyWeight";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "重量体积修改";
            this.Load += new System.EventHandler(this.FrmBillModifyWeight_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewBulk.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.TextEdit txtBillCode;
        private DevExpress.XtraEditors.TextEdit txtSaddress;
        private DevExpress.XtraEditors.TextEdit txtEaddress;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.TextEdit txtSenddate;
        private DevExpress.XtraEditors.TextEdit txtWeight;
        private DevExpress.XtraEditors.TextEdit txtBulk;
        private DevExpress.XtraEditors.TextEdit txtNewWeight;
        private DevExpress.XtraEditors.TextEdit txtNewBulk;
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
    }
}
