namespace Zendator.LMS.UI
{
    partial class FrmStateDetail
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStateDetail));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblff = new DevExpress.XtraEditors.LabelControl();
            this.lbltf = new DevExpress.XtraEditors.LabelControl();
            this.lblyj = new DevExpress.XtraEditors.LabelControl();
            this.lblhd = new DevExpress.XtraEditors.LabelControl();
            this.lbldk = new DevExpress.XtraEditors.LabelControl();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.lblcz = new DevExpress.XtraEditors.LabelControl();
            this.lblcarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblcommision = new DevExpress.XtraEditors.LabelControl();
            this.lblshf = new DevExpress.XtraEditors.LabelControl();
            this.lblbz = new DevExpress.XtraEditors.LabelControl();
            this.lblxxf = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1009, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 35;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1085, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 22);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblff
            // 
            this.lblff.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblff.Location = new System.Drawing.Point(41, 18);
            this.lblff.Name = "lblff";
            this.lblff.Size = new System.Drawing.Size(30, 18);
            this.lblff.TabIndex = 39;
            this.lblff.Text = "发付";
            // 
            // lbltf
            // 
            this.lbltf.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbltf.Location = new System.Drawing.Point(122, 18);
            this.lbltf.Name = "lbltf";
            this.lbltf.Size = new System.Drawing.Size(30, 18);
            this.lbltf.TabIndex = 40;
            this.lbltf.Text = "提付";
            // 
            // lblyj
            // 
            this.lblyj.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblyj.Location = new System.Drawing.Point(213, 18);
            this.lblyj.Name = "lblyj";
            this.lblyj.Size = new System.Drawing.Size(30, 18);
            this.lblyj.TabIndex = 41;
            this.lblyj.Text = "月结";
            // 
            // lblhd
            // 
            this.lblhd.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblhd.Location = new System.Drawing.Point(299, 18);
            this.lblhd.Name = "lblhd";
            this.lblhd.Size = new System.Drawing.Size(30, 18);
            this.lblhd.TabIndex = 42;
            this.lblhd.Text = "回单";
            // 
            // lbldk
            // 
            this.lbldk.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbldk.Location = new System.Drawing.Point(384, 18);
            this.lbldk.Name = "lbldk";
            this.lbldk.Size = new System.Drawing.Size(30, 18);
            this.lbldk.TabIndex = 43;
            this.lbldk.Text = "代扣";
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
            this.winGridView1.Location = new System.Drawing.Point(12, 40);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1226, 616);
            this.winGridView1.TabIndex = 37;
            // 
            // lblcz
            // 
            this.lblcz.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblcz.Location = new System.Drawing.Point(468, 18);
            this.lblcz.Name = "lblcz";
            this.lblcz.Size = new System.Drawing.Size(30, 18);
            this.lblcz.TabIndex = 44;
            this.lblcz.Text = "储值";
            // 
            // lblcarriage
            // 
            this.lblcarriage.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblcarriage.Location = new System.Drawing.Point(554, 18);
            this.lblcarriage.Name = "lblcarriage";
            this.lblcarriage.Size = new System.Drawing.Size(60, 18);
            this.lblcarriage.TabIndex = 45;
            this.lblcarriage.Text = "运费合计";
            // 
            // lblcommision
            // 
            this.lblcommision.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblcommision.Location = new System.Drawing.Point(674, 18);
            this.lblcommision.Name = "lblcommision";
            this.lblcommision.Size = new System.Drawing.Size(45, 18);
            this.lblcommision.TabIndex = 46;
            this.lblcommision.Text = "代收款";
            // 
            // lblshf
            // 
            this.lblshf.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblshf.Location = new System.Drawing.Point(806, 18);
            this.lblshf.Name = "lblshf";
            this.lblshf.Size = new System.Drawing.Size(45, 18);
            this.lblshf.TabIndex = 47;
            this.lblshf.Text = "送货费";
            // 
            // lblbz
            // 
            this.lblbz.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblbz.Location = new System.Drawing.Point(914, 18);
            this.lblbz.Name = "lblbz";
            this.lblbz.Size = new System.Drawing.Size(30, 18);
            this.lblbz.TabIndex = 48;
            this.lblbz.Text = "保值";
            // 
            // lblxxf
            // 
            this.lblxxf.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblxxf.Location = new System.Drawing.Point(1004, 18);
            this.lblxxf.Name = "lblxxf";
            this.lblxxf.Size = new System.Drawing.Size(45, 18);
            this.lblxxf.TabIndex = 49;
            this.lblxxf.Text = "信息费";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblff);
            this.groupBox1.Controls.Add(this.lbltf);
            this.groupBox1.Controls.Add(this.lblxxf);
            this.groupBox1.Controls.Add(this.lblyj);
            this.groupBox1.Controls.Add(this.lblbz);
            this.groupBox1.Controls.Add(this.lblhd);
            this.groupBox1.Controls.Add(this.lblshf);
            this.groupBox1.Controls.Add(this.lbldk);
            this.groupBox1.Controls.Add(this.lblcommision);
            this.groupBox1.Controls.Add(this.lblcz);
            this.groupBox1.Controls.Add(this.lblcarriage);
            this.groupBox1.Location = new System.Drawing.Point(12, 654);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1225, 39);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "合计";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1168, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 22);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmStateDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1249, 695);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Name = "FrmStateDetail";
            this.Text = "明细查看";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
