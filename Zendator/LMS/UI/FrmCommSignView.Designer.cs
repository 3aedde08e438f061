namespace Zendator.LMS.UI
{
    partial class FrmCommSignView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommSignView));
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
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.lblDownId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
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
            this.winGridView1.Location = new System.Drawing.Point(12, 35);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1186, 591);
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
            this.groupBox1.Location = new System.Drawing.Point(12, 625);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1185, 47);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            // 
            // lblSumPutOut
            // 
            this.lblSumPutOut.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblSumPutOut.Location = new System.Drawing.Point(861, 20);
            this.lblSumPutOut.Name = "lblSumPutOut";
            this.lblSumPutOut.Size = new System.Drawing.Size(28, 17);
            this.lblSumPutOut.TabIndex = 21;
            this.lblSumPutOut.Text = "实发";
            // 
            // lblSumDKCarriage
            // 
            this.lblSumDKCarriage.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblSumDKCarriage.Location = new System.Drawing.Point(693, 21);
            this.lblSumDKCarriage.Name = "lblSumDKCarriage";
            this.lblSumDKCarriage.Size = new System.Drawing.Size(56, 17);
            this.lblSumDKCarriage.TabIndex = 20;
            this.lblSumDKCarriage.Text = "代扣运费";
            // 
            // lblSumPoundage
            // 
            this.lblSumPoundage.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblSumPoundage.Location = new System.Drawing.Point(457, 21);
            this.lblSumPoundage.Name = "lblSumPoundage";
            this.lblSumPoundage.Size = new System.Drawing.Size(42, 17);
            this.lblSumPoundage.TabIndex = 19;
            this.lblSumPoundage.Text = "手续费";
            // 
            // lblSumCommision
            // 
            this.lblSumCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblSumCommision.Location = new System.Drawing.Point(262, 21);
            this.lblSumCommision.Name = "lblSumCommision";
            this.lblSumCommision.Size = new System.Drawing.Size(4, 16);
            this.lblSumCommision.TabIndex = 18;
            this.lblSumCommision.Text = " ";
            // 
            // lblSumBill
            // 
            this.lblSumBill.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblSumBill.Location = new System.Drawing.Point(60, 21);
            this.lblSumBill.Name = "lblSumBill";
            this.lblSumBill.Size = new System.Drawing.Size(42, 17);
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
            this.labelControl4.Location = new System.Drawing.Point(797, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 17);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "实发合计：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl3.Location = new System.Drawing.Point(598, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(98, 17);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "代扣运费合计：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Location = new System.Drawing.Point(377, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 17);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "手续费合计：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Location = new System.Drawing.Point(182, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "代收款合计：";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(1099, 3);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(99, 26);
            this.btnConfirm.TabIndex = 36;
            this.btnConfirm.Text = "关闭";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lblDownId
            // 
            this.lblDownId.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblDownId.Location = new System.Drawing.Point(106, 12);
            this.lblDownId.Name = "lblDownId";
            this.lblDownId.Size = new System.Drawing.Size(42, 17);
            this.lblDownId.TabIndex = 38;
            this.lblDownId.Text = "手续费";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl7.Location = new System.Drawing.Point(30, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 17);
            this.labelControl7.TabIndex = 37;
            this.labelControl7.Text = "下载单号：";
            // 
            // FrmCommSignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1210, 682);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.lblDownId);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmCommSignView";
            this.Text = "转账下载回签";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.LabelControl lblSumPutOut;
        private DevExpress.XtraEditors.LabelControl lblSumDKCarriage;
        private DevExpress.XtraEditors.LabelControl lblSumPoundage;
        private DevExpress.XtraEditors.LabelControl lblSumCommision;
        private DevExpress.XtraEditors.LabelControl lblSumBill;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblDownId;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
