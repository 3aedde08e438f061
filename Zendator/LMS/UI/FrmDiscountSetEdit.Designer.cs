namespace Zendator.LMS.UI
{
    partial class FrmDiscountSetEdit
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
            this.txtObjType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtObjID = new DevExpress.XtraEditors.TextEdit();
            this.lblObjName = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscountStation = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDiscountRatio = new DevExpress.XtraEditors.TextEdit();
            this.txtDisBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDisEndDate = new DevExpress.XtraEditors.DateEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisEndDate.Properties)).BeginInit();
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
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtObjType);
            this.layoutControl1.Controls.Add(this.txtObjID);
            this.layoutControl1.Controls.Add(this.lblObjName);
            this.layoutControl1.Controls.Add(this.txtDiscountStation);
            this.layoutControl1.Controls.Add(this.txtDiscountRatio);
            this.layoutControl1.Controls.Add(this.txtDisBeginDate);
            this.layoutControl1.Controls.Add(this.txtDisEndDate);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(520, 174);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtObjType
            // 
            this.txtObjType.Location = new System.Drawing.Point(96, 12);
            this.txtObjType.Name = "txtObjType";
            this.txtObjType.Properties.NullText = "";
            this.txtObjType.Size = new System.Drawing.Size(162, 22);
            this.txtObjType.StyleController = this.layoutControl1;
            this.txtObjType.TabIndex = 1;
            this.txtObjType.EditValueChanged += new System.EventHandler(this.txtObjType_EditValueChanged);
            // 
            // txtObjID
            // 
            this.txtObjID.Location = new System.Drawing.Point(346, 12);
            this.txtObjID.Name = "txtObjID";
            this.txtObjID.Size = new System.Drawing.Size(162, 22);
            this.txtObjID.StyleController = this.layoutControl1;
            this.txtObjID.TabIndex = 2;
            this.txtObjID.Leave += new System.EventHandler(this.txtObjID_Leave);
            // 
            // lblObjName
            // 
            this.lblObjName.Location = new System.Drawing.Point(96, 38);
            this.lblObjName.Name = "lblObjName";
            this.lblObjName.Text = "";
            this.lblObjName.Size = new System.Drawing.Size(412, 22);
            this.lblObjName.TabIndex = 3;
            // 
            // txtDiscountStation
            // 
            this.txtDiscountStation.Location = new System.Drawing.Point(96, 64);
            this.txtDiscountStation.Name = "txtDiscountStation";
            this.txtDiscountStation.Properties.NullText = "";
            this.txtDiscountStation.Size = new System.Drawing.Size(162, 22);
            this.txtDiscountStation.StyleController = this.layoutControl1;
            this.txtDiscountStation.TabIndex = 4;
            // 
            // txtDiscountRatio
            // 
            this.txtDiscountRatio.Location = new System.Drawing.Point(346, 64);
            this.txtDiscountRatio.Name = "txtDiscountRatio";
            this.txtDiscountRatio.Size = new System.Drawing.Size(162, 22);
            this.txtDiscountRatio.StyleController = this.layoutControl1;
            this.txtDiscountRatio.TabIndex = 5;
            // 
            // txtDisBeginDate
            // 
            this.txtDisBeginDate.Location = new System.Drawing.Point(96, 90);
            this.txtDisBeginDate.Name = "txtDisBeginDate";
            this.txtDisBeginDate.Size = new System.Drawing.Size(162, 22);
            this.txtDisBeginDate.StyleController = this.layoutControl1;
            this.txtDisBeginDate.TabIndex = 6;
            // 
            // txtDisEndDate
            // 
            this.txtDisEndDate.Location = new System.Drawing.Point(346, 90);
            this.txtDisEndDate.Name = "txtDisEndDate";
            this.txtDisEndDate.Size = new System.Drawing.Size(162, 22);
            this.txtDisEndDate.StyleController = this.layoutControl1;
            this.txtDisEndDate.TabIndex = 7;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(96, 116);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(412, 46);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 8;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(520, 174);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtObjType;
            this.layoutControlItem1.CustomizationFormText = "折扣对象";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem1.Text = "折扣对象";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtObjID;
            this.layoutControlItem2.CustomizationFormText = "网点/会员编号";
            this.layoutControlItem2.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem2.Text = "网点/会员编号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblObjName;
            this.layoutControlItem3.CustomizationFormText = "对象名称";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(500, 26);
            this.layoutControlItem3.Text = "对象名称";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtDiscountStation;
            this.layoutControlItem4.CustomizationFormText = "到达网点";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem4.Text = "到达网点";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtDiscountRatio;
            this.layoutControlItem5.CustomizationFormText = "折扣率";
            this.layoutControlItem5.Location = new System.Drawing.Point(250, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem5.Text = "折扣率";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtDisBeginDate;
            this.layoutControlItem6.CustomizationFormText = "开始日期";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem6.Text = "开始日期";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtDisEndDate;
            this.layoutControlItem7.CustomizationFormText = "结束日期";
            this.layoutControlItem7.Location = new System.Drawing.Point(250, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem7.Text = "结束日期";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtRemark;
            this.layoutControlItem8.CustomizationFormText = "备注";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(500, 50);
            this.layoutControlItem8.Text = "备注";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(79, 14);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(348, 182);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(433, 182);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(268, 182);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 182);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(238, 182);
            // 
            // FrmDiscountSetEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 217);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmDiscountSetEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "运价折扣设置";
            this.Load += new System.EventHandler(this.FrmDiscountSetEdit_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtObjType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisEndDate.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit txtObjType;
        private DevExpress.XtraEditors.TextEdit txtObjID;
        private DevExpress.XtraEditors.LabelControl lblObjName;
        private DevExpress.XtraEditors.LookUpEdit txtDiscountStation;
        private DevExpress.XtraEditors.TextEdit txtDiscountRatio;
        private DevExpress.XtraEditors.DateEdit txtDisBeginDate;
        private DevExpress.XtraEditors.DateEdit txtDisEndDate;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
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
