namespace Zendator.LMS.UI
{
    partial class FrmEditCostAccount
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
            this.txtFeeType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDeptType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtStationID = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCode = new DevExpress.XtraEditors.LookUpEdit();
            this.txtKMCode = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCostFee = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKMCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtFeeType);
            this.layoutControl1.Controls.Add(this.txtDeptType);
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtKMCode);
            this.layoutControl1.Controls.Add(this.txtCostFee);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(540, 184);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtFeeType
            // 
            this.txtFeeType.Location = new System.Drawing.Point(72, 12);
            this.txtFeeType.Name = "txtFeeType";
            this.txtFeeType.Properties.NullText = "";
            this.txtFeeType.Size = new System.Drawing.Size(196, 22);
            this.txtFeeType.StyleController = this.layoutControl1;
            this.txtFeeType.TabIndex = 1;
            // 
            // txtDeptType
            // 
            this.txtDeptType.Location = new System.Drawing.Point(332, 12);
            this.txtDeptType.Name = "txtDeptType";
            this.txtDeptType.Properties.NullText = "";
            this.txtDeptType.Size = new System.Drawing.Size(196, 22);
            this.txtDeptType.StyleController = this.layoutControl1;
            this.txtDeptType.TabIndex = 2;
            this.txtDeptType.EditValueChanged += new System.EventHandler(this.txtDeptType_EditValueChanged);
            // 
            // txtStationID
            // 
            this.txtStationID.Location = new System.Drawing.Point(72, 38);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.Properties.NullText = "";
            this.txtStationID.Size = new System.Drawing.Size(456, 22);
            this.txtStationID.StyleController = this.layoutControl1;
            this.txtStationID.TabIndex = 3;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(72, 64);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.NullText = "";
            this.txtCode.Size = new System.Drawing.Size(196, 22);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 4;
            // 
            // txtKMCode
            // 
            this.txtKMCode.Location = new System.Drawing.Point(332, 64);
            this.txtKMCode.Name = "txtKMCode";
            this.txtKMCode.Properties.NullText = "";
            this.txtKMCode.Size = new System.Drawing.Size(196, 22);
            this.txtKMCode.StyleController = this.layoutControl1;
            this.txtKMCode.TabIndex = 5;
            // 
            // txtCostFee
            // 
            this.txtCostFee.Location = new System.Drawing.Point(72, 90);
            this.txtCostFee.Name = "txtCostFee";
            this.txtCostFee.Size = new System.Drawing.Size(456, 22);
            this.txtCostFee.StyleController = this.layoutControl1;
            this.txtCostFee.TabIndex = 6;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 116);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(456, 56);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 7;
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
            this.layoutControlItem7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(540, 184);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtFeeType;
            this.layoutControlItem1.CustomizationFormText = "费用类型";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem1.Text = "费用类型";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(55, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDeptType;
            this.layoutControlItem2.CustomizationFormText = "部门类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(260, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem2.Text = "部门类型";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(55, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtStationID;
            this.layoutControlItem3.CustomizationFormText = "部门/网点";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(520, 26);
            this.layoutControlItem3.Text = "部门/网点";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(55, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtCode;
            this.layoutControlItem4.CustomizationFormText = "费用科目";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem4.Text = "费用科目";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(55, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtKMCode;
            this.layoutControlItem5.CustomizationFormText = "记账科目";
            this.layoutControlItem5.Location = new System.Drawing.Point(260, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem5.Text = "记账科目";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(55, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtCostFee;
            this.layoutControlItem6.CustomizationFormText = "金额";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(520, 26);
            this.layoutControlItem6.Text = "金额";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(55, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtRemark;
            this.layoutControlItem7.CustomizationFormText = "备注";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(520, 60);
            this.layoutControlItem7.Text = "备注";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(55, 14);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(368, 192);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(453, 192);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(288, 192);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 192);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(258, 192);
            // 
            // FrmEditCostAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 227);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditCostAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "费用记账";
            this.Load += new System.EventHandler(this.FrmEditCostAccount_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKMCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit txtFeeType;
        private DevExpress.XtraEditors.LookUpEdit txtDeptType;
        private DevExpress.XtraEditors.LookUpEdit txtStationID;
        private DevExpress.XtraEditors.LookUpEdit txtCode;
        private DevExpress.XtraEditors.LookUpEdit txtKMCode;
        private DevExpress.XtraEditors.TextEdit txtCostFee;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
