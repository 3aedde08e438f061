namespace Zendator.LMS.UI
{
    partial class FrmEditCloseMoney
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
            this.lblStation = new DevExpress.XtraEditors.LabelControl();
            this.txtCloseMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtCloseAddBillMoney = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCloseMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCloseAddBillMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.lblStation);
            this.layoutControl1.Controls.Add(this.txtCloseMoney);
            this.layoutControl1.Controls.Add(this.txtCloseAddBillMoney);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(440, 98);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblStation
            // 
            this.lblStation.Location = new System.Drawing.Point(89, 12);
            this.lblStation.Name = "lblStation";
            this.lblStation.Text = "";
            this.lblStation.Size = new System.Drawing.Size(339, 22);
            this.lblStation.TabIndex = 1;
            // 
            // txtCloseMoney
            // 
            this.txtCloseMoney.Location = new System.Drawing.Point(89, 38);
            this.txtCloseMoney.Name = "txtCloseMoney";
            this.txtCloseMoney.Size = new System.Drawing.Size(339, 22);
            this.txtCloseMoney.StyleController = this.layoutControl1;
            this.txtCloseMoney.TabIndex = 2;
            // 
            // txtCloseAddBillMoney
            // 
            this.txtCloseAddBillMoney.Location = new System.Drawing.Point(89, 64);
            this.txtCloseAddBillMoney.Name = "txtCloseAddBillMoney";
            this.txtCloseAddBillMoney.Size = new System.Drawing.Size(339, 22);
            this.txtCloseAddBillMoney.StyleController = this.layoutControl1;
            this.txtCloseAddBillMoney.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(440, 98);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblStation;
            this.layoutControlItem1.CustomizationFormText = "网点";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(420, 26);
            this.layoutControlItem1.Text = "网点";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtCloseMoney;
            this.layoutControlItem2.CustomizationFormText = "关闭代收限额";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(420, 26);
            this.layoutControlItem2.Text = "关闭代收限额";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtCloseAddBillMoney;
            this.layoutControlItem3.CustomizationFormText = "关闭开单限额";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(420, 26);
            this.layoutControlItem3.Text = "关闭开单限额";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(268, 106);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(353, 106);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(188, 106);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 106);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(158, 106);
            // 
            // FrmEditCloseMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 141);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditCloseMoney";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改关闭限额";
            this.Load += new System.EventHandler(this.FrmEditCloseMoney_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtCloseMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCloseAddBillMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblStation;
        private DevExpress.XtraEditors.TextEdit txtCloseMoney;
        private DevExpress.XtraEditors.TextEdit txtCloseAddBillMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
