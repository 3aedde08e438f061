namespace Zendator.LMS.UI
{
    partial class FrmSecHQUnloadFeeDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSecHQUnloadFeeDetail));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtCarriage1 = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.txtCarriage2 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage1.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1119, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 26);
            this.btnClose.TabIndex = 47;
            this.btnClose.Text = "关   闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtCarriage1
            // 
            this.txtCarriage1.Enabled = false;
            this.txtCarriage1.Location = new System.Drawing.Point(369, 651);
            this.txtCarriage1.Name = "txtCarriage1";
            this.txtCarriage1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCarriage1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCarriage1.Properties.Appearance.Options.UseBackColor = true;
            this.txtCarriage1.Properties.Appearance.Options.UseFont = true;
            this.txtCarriage1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCarriage1.Size = new System.Drawing.Size(100, 24);
            this.txtCarriage1.TabIndex = 17;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.winGridView1);
            this.groupBox1.Location = new System.Drawing.Point(13, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1215, 603);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // winGridView1
            // 
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(3, 18);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1209, 582);
            this.winGridView1.TabIndex = 32;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // txtCarriage2
            // 
            this.txtCarriage2.Enabled = false;
            this.txtCarriage2.Location = new System.Drawing.Point(1058, 650);
            this.txtCarriage2.Name = "txtCarriage2";
            this.txtCarriage2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCarriage2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCarriage2.Properties.Appearance.Options.UseBackColor = true;
            this.txtCarriage2.Properties.Appearance.Options.UseFont = true;
            this.txtCarriage2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCarriage2.Size = new System.Drawing.Size(100, 24);
            this.txtCarriage2.TabIndex = 26;
            // 
            // FrmSecHQUnloadFeeDetail
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 680);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtCarriage2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtCarriage1);
            this.Name = "FrmSecHQUnloadFeeDetail";
            this.Text = "自卸分拣卸车费明细";
            this.Load += new System.EventHandler(this.FrmStationLoad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage1.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage2.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.TextEdit txtCarriage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.TextEdit txtCarriage2;
    }
}
