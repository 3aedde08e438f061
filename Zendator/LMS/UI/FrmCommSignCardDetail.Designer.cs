namespace Zendator.LMS.UI
{
    partial class FrmCommSignCardDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommSignCardDetail));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSumPutOut = new DevExpress.XtraEditors.LabelControl();
            this.lblSumDKCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblSumPoundage = new DevExpress.XtraEditors.LabelControl();
            this.lblSumCommision = new DevExpress.XtraEditors.LabelControl();
            this.lblSumBill = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 44);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1186, 584);
            this.winGridView1.TabIndex = 33;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblSumPutOut);
            this.groupBox1.Controls.Add(this.lblSumDKCarriage);
            this.groupBox1.Controls.Add(this.lblSumPoundage);
            this.groupBox1.Controls.Add(this.lblSumCommision);
            this.groupBox1.Controls.Add(this.lblSumBill);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 629);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1185, 47);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            // 
            // lblSumPutOut
            // 
            this.lblSumPutOut.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumPutOut.Location = new System.Drawing.Point(839, 20);
            this.lblSumPutOut.Name = "lblSumPutOut";
            this.lblSumPutOut.Size = new System.Drawing.Size(32, 19);
            this.lblSumPutOut.TabIndex = 21;
            this.lblSumPutOut.Text = "实发";
            // 
            // lblSumDKCarriage
            // 
            this.lblSumDKCarriage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumDKCarriage.Location = new System.Drawing.Point(644, 21);
            this.lblSumDKCarriage.Name = "lblSumDKCarriage";
            this.lblSumDKCarriage.Size = new System.Drawing.Size(64, 19);
            this.lblSumDKCarriage.TabIndex = 20;
            this.lblSumDKCarriage.Text = "代扣运费";
            // 
            // lblSumPoundage
            // 
            this.lblSumPoundage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumPoundage.Location = new System.Drawing.Point(438, 21);
            this.lblSumPoundage.Name = "lblSumPoundage";
            this.lblSumPoundage.Size = new System.Drawing.Size(48, 19);
            this.lblSumPoundage.TabIndex = 19;
            this.lblSumPoundage.Text = "手续费";
            // 
            // lblSumCommision
            // 
            this.lblSumCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumCommision.Location = new System.Drawing.Point(255, 21);
            this.lblSumCommision.Name = "lblSumCommision";
            this.lblSumCommision.Size = new System.Drawing.Size(5, 19);
            this.lblSumCommision.TabIndex = 18;
            this.lblSumCommision.Text = " ";
            // 
            // lblSumBill
            // 
            this.lblSumBill.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumBill.Location = new System.Drawing.Point(60, 21);
            this.lblSumBill.Name = "lblSumBill";
            this.lblSumBill.Size = new System.Drawing.Size(48, 19);
            this.lblSumBill.TabIndex = 17;
            this.lblSumBill.Text = "单数：";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl5.Location = new System.Drawing.Point(21, 21);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 17);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "单数：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl4.Location = new System.Drawing.Point(775, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 17);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "实发合计：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl3.Location = new System.Drawing.Point(549, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(98, 17);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "代扣运费合计：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Location = new System.Drawing.Point(358, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 17);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "手续费合计：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Location = new System.Drawing.Point(175, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "代收款合计：";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(87, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(131, 26);
            this.txtBillID.TabIndex = 5;
            this.txtBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillID_KeyDown);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(992, 12);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(99, 26);
            this.btnConfirm.TabIndex = 36;
            this.btnConfirm.Text = "确认回签";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(887, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(99, 26);
            this.btnImport.TabIndex = 37;
            this.btnImport.Text = "导出网银格式";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click_1);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1097, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(99, 26);
            this.btnPrint.TabIndex = 40;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(13, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(68, 19);
            this.labelControl6.TabIndex = 41;
            this.labelControl6.Text = "取消票号";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(758, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(99, 26);
            this.simpleButton1.TabIndex = 42;
            this.simpleButton1.Text = "导出兴业新格式";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // FrmCommSignCardDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1210, 682);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtBillID);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmCommSignCardDetail";
            this.Text = "转账下载回签";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.LabelControl lblSumPutOut;
        private DevExpress.XtraEditors.LabelControl lblSumDKCarriage;
        private DevExpress.XtraEditors.LabelControl lblSumPoundage;
        private DevExpress.XtraEditors.LabelControl lblSumCommision;
        private DevExpress.XtraEditors.LabelControl lblSumBill;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
