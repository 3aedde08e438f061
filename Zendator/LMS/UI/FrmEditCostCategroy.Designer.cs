namespace Zendator.LMS.UI
{
    partial class FrmEditCostCategroy
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  清理所有正在使用的资源。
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtSubCode = new DevExpress.XtraEditors.TextEdit();
            txtPCode = new DevExpress.XtraEditors.TreeListLookUpEdit();
            treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            txtRemark = new DevExpress.XtraEditors.MemoEdit();
            txtCode = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)picPrint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSubCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)treeListLookUpEdit1TreeList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(291, 277);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(390, 277);
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(204, 277);
            // 
            // dataNavigator1
            // 
            dataNavigator1.Location = new System.Drawing.Point(12, 272);
            // 
            // picPrint
            // 
            picPrint.Location = new System.Drawing.Point(202, 274);
            // 
            // layoutControl1
            // 
            layoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            layoutControl1.Controls.Add(txtSubCode);
            layoutControl1.Controls.Add(txtPCode);
            layoutControl1.Controls.Add(txtRemark);
            layoutControl1.Controls.Add(txtCode);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Location = new System.Drawing.Point(12, 8);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(458, 248);
            layoutControl1.TabIndex = 6;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtSubCode
            // 
            txtSubCode.Location = new System.Drawing.Point(181, 12);
            txtSubCode.Name = "txtSubCode";
            txtSubCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtSubCode.Properties.Appearance.Options.UseFont = true;
            txtSubCode.Properties.MaxLength = 3;
            txtSubCode.Size = new System.Drawing.Size(147, 26);
            txtSubCode.StyleController = layoutControl1;
            txtSubCode.TabIndex = 16;
            // 
            // txtPCode
            // 
            txtPCode.EditValue = "";
            txtPCode.Location = new System.Drawing.Point(64, 72);
            txtPCode.Name = "txtPCode";
            txtPCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtPCode.Properties.Appearance.Options.UseFont = true;
            txtPCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtPCode.Properties.NullText = "";
            txtPCode.Properties.TreeList = treeListLookUpEdit1TreeList;
            txtPCode.Size = new System.Drawing.Size(382, 26);
            txtPCode.StyleController = layoutControl1;
            txtPCode.TabIndex = 15;
            txtPCode.EditValueChanged += txtPCode_EditValueChanged;
            // 
            // treeListLookUpEdit1TreeList
            // 
            treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            treeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            treeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // txtRemark
            // 
            txtRemark.EditValue = "";
            txtRemark.Location = new System.Drawing.Point(64, 102);
            txtRemark.Name = "txtRemark";
            txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRemark.Properties.Appearance.Options.UseFont = true;
            txtRemark.Size = new System.Drawing.Size(382, 134);
            txtRemark.StyleController = layoutControl1;
            txtRemark.TabIndex = 14;
            // 
            // txtCode
            // 
            txtCode.Location = new System.Drawing.Point(64, 12);
            txtCode.Name = "txtCode";
            txtCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCode.Properties.Appearance.Options.UseFont = true;
            txtCode.Size = new System.Drawing.Size(104, 26);
            txtCode.StyleController = layoutControl1;
            txtCode.TabIndex = 2;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(64, 42);
            txtName.Name = "txtName";
            txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtName.Properties.Appearance.Options.UseFont = true;
            txtName.Size = new System.Drawing.Size(382, 26);
            txtName.StyleController = layoutControl1;
            txtName.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItem14, layoutControlItem1, layoutControlItem4 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(458, 248);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtCode;
            layoutControlItem2.CustomizationFormText = "费用编码";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(160, 0);
            layoutControlItem2.MinSize = new System.Drawing.Size(160, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(160, 30);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "费用编码";
            layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtName;
            layoutControlItem3.CustomizationFormText = "费用名称";
            layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(438, 30);
            layoutControlItem3.Text = "费用名称";
            layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = txtRemark;
            layoutControlItem14.CustomizationFormText = "说明";
            layoutControlItem14.Location = new System.Drawing.Point(0, 90);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(438, 138);
            layoutControlItem14.Text = "说明";
            layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtPCode;
            layoutControlItem1.CustomizationFormText = "父节点";
            layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(438, 30);
            layoutControlItem1.Text = "父节点";
            layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtSubCode;
            layoutControlItem4.CustomizationFormText = " ";
            layoutControlItem4.Location = new System.Drawing.Point(160, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(160, 0);
            layoutControlItem4.MinSize = new System.Drawing.Size(63, 30);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(278, 30);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = " ";
            layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem4.TextSize = new System.Drawing.Size(4, 14);
            layoutControlItem4.TextToControlDistance = 5;
            // 
            // FrmEditCostCategroy
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(477, 312);
            Controls.Add(layoutControl1);
            Name = "FrmEditCostCategroy";
            Text = "费用科目";
            Load += FrmEditCostCategroy_Load;
            Controls.SetChildIndex(layoutControl1, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(btnOK, 0);
            Controls.SetChildIndex(btnAdd, 0);
            Controls.SetChildIndex(dataNavigator1, 0);
            Controls.SetChildIndex(picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)picPrint).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtSubCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)treeListLookUpEdit1TreeList).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TreeListLookUpEdit txtPCode;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtSubCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
