namespace Zendator.LMS.UI
{
    partial class FrmFreightBillEditAutoPreNew_Confirm2023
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
            this.lblEndStation = new DevExpress.XtraEditors.LabelControl();
            this.lblFreightNum = new DevExpress.XtraEditors.LabelControl();
            this.txtYjCode = new DevExpress.XtraEditors.TextEdit();
            this.chkPrintBill = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintLable = new DevExpress.XtraEditors.CheckEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYjCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintLable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.lblEndStation);
            this.layoutControl1.Controls.Add(this.lblFreightNum);
            this.layoutControl1.Controls.Add(this.txtYjCode);
            this.layoutControl1.Controls.Add(this.chkPrintBill);
            this.layoutControl1.Controls.Add(this.chkPrintLable);
            this.layoutControl1.Controls.Add(this.txtPrintNum);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(400, 150);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblEndStation
            // 
            this.lblEndStation.Location = new System.Drawing.Point(65, 12);
            this.lblEndStation.Name = "lblEndStation";
            this.lblEndStation.Text = "";
            this.lblEndStation.Size = new System.Drawing.Size(323, 22);
            this.lblEndStation.TabIndex = 1;
            // 
            // lblFreightNum
            // 
            this.lblFreightNum.Location = new System.Drawing.Point(65, 38);
            this.lblFreightNum.Name = "lblFreightNum";
            this.lblFreightNum.Text = "";
            this.lblFreightNum.Size = new System.Drawing.Size(323, 22);
            this.lblFreightNum.TabIndex = 2;
            // 
            // txtYjCode
            // 
            this.txtYjCode.Location = new System.Drawing.Point(65, 64);
            this.txtYjCode.Name = "txtYjCode";
            this.txtYjCode.Size = new System.Drawing.Size(323, 22);
            this.txtYjCode.StyleController = this.layoutControl1;
            this.txtYjCode.TabIndex = 3;
            this.txtYjCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtYjCode_KeyDown);
            // 
            // chkPrintBill
            // 
            this.chkPrintBill.Location = new System.Drawing.Point(12, 90);
            this.chkPrintBill.Name = "chkPrintBill";
            this.chkPrintBill.Properties.Caption = "打印运单";
            this.chkPrintBill.Size = new System.Drawing.Size(186, 22);
            this.chkPrintBill.StyleController = this.layoutControl1;
            this.chkPrintBill.TabIndex = 4;
            // 
            // chkPrintLable
            // 
            this.chkPrintLable.Location = new System.Drawing.Point(202, 90);
            this.chkPrintLable.Name = "chkPrintLable";
            this.chkPrintLable.Properties.Caption = "打印标签";
            this.chkPrintLable.Size = new System.Drawing.Size(186, 22);
            this.chkPrintLable.StyleController = this.layoutControl1;
            this.chkPrintLable.TabIndex = 5;
            this.chkPrintLable.CheckedChanged += new System.EventHandler(this.chkPrintLable_CheckedChanged);
            // 
            // txtPrintNum
            // 
            this.txtPrintNum.Location = new System.Drawing.Point(65, 116);
            this.txtPrintNum.Name = "txtPrintNum";
            this.txtPrintNum.Size = new System.Drawing.Size(323, 22);
            this.txtPrintNum.StyleController = this.layoutControl1;
            this.txtPrintNum.TabIndex = 6;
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
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 150);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblEndStation;
            this.layoutControlItem1.CustomizationFormText = "到达站";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem1.Text = "到达站";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblFreightNum;
            this.layoutControlItem2.CustomizationFormText = "件数";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem2.Text = "件数";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtYjCode;
            this.layoutControlItem3.CustomizationFormText = "议价码";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem3.Text = "议价码";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkPrintBill;
            this.layoutControlItem4.CustomizationFormText = "打印运单";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(190, 26);
            this.layoutControlItem4.Text = "打印运单";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkPrintLable;
            this.layoutControlItem5.CustomizationFormText = "打印标签";
            this.layoutControlItem5.Location = new System.Drawing.Point(190, 78);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(190, 26);
            this.layoutControlItem5.Text = "打印标签";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtPrintNum;
            this.layoutControlItem6.CustomizationFormText = "标签张数";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem6.Text = "标签张数";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(233, 158);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 100;
            this.btnOK.Text = "确 认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(313, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmFreightBillEditAutoPreNew_Confirm2023
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 193);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmFreightBillEditAutoPreNew_Confirm2023";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "议价单确认";
            this.Load += new System.EventHandler(this.FrmFreightBillEditAutoPreNew_Confirm2023_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtYjCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintLable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblEndStation;
        private DevExpress.XtraEditors.LabelControl lblFreightNum;
        private DevExpress.XtraEditors.TextEdit txtYjCode;
        private DevExpress.XtraEditors.CheckEdit chkPrintBill;
        private DevExpress.XtraEditors.CheckEdit chkPrintLable;
        private DevExpress.XtraEditors.TextEdit txtPrintNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
