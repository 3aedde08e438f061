namespace Zendator.LMS.UI
{
    using global::MELNEMEX.Framework.BaseUI;
    using global::MELNEMEX.Framework.Commons;

    partial class FrmOutsidePersonSelectStation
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
            this.CLBWokers = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.cheAll = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblStationName = new System.Windows.Forms.Label();
            this.lblStationCount = new DevExpress.XtraEditors.LabelControl();
            this.cbxIsOutSideReport = new DevExpress.XtraEditors.CheckEdit();
            this.txtStation = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            ((System.ComponentModel.ISupportInitialize)(this.CLBWokers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAll.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsOutSideReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // CLBWokers
            // 
            this.CLBWokers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CLBWokers.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.CLBWokers.Appearance.Options.UseFont = true;
            this.CLBWokers.Location = new System.Drawing.Point(12, 42);
            this.CLBWokers.MultiColumn = true;
            this.CLBWokers.Name = "CLBWokers";
            this.CLBWokers.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.CLBWokers.Size = new System.Drawing.Size(775, 380);
            this.CLBWokers.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "选择网点";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.Location = new System.Drawing.Point(283, 574);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 24);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.Location = new System.Drawing.Point(417, 574);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cheAll
            // 
            this.cheAll.Location = new System.Drawing.Point(92, 12);
            this.cheAll.Name = "cheAll";
            this.cheAll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cheAll.Properties.Appearance.Options.UseFont = true;
            this.cheAll.Properties.Caption = "全选";
            this.cheAll.Size = new System.Drawing.Size(75, 24);
            this.cheAll.TabIndex = 7;
            this.cheAll.Visible = false;
            this.cheAll.CheckedChanged += new System.EventHandler(this.cheAll_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(16, 438);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 19);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "已选网点";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblStationName);
            this.groupBox1.Location = new System.Drawing.Point(12, 458);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(775, 101);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            // 
            // lblStationName
            // 
            this.lblStationName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStationName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStationName.Location = new System.Drawing.Point(3, 18);
            this.lblStationName.Name = "lblStationName";
            this.lblStationName.Size = new System.Drawing.Size(769, 80);
            this.lblStationName.TabIndex = 50;
            // 
            // lblStationCount
            // 
            this.lblStationCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStationCount.Location = new System.Drawing.Point(94, 438);
            this.lblStationCount.Name = "lblStationCount";
            this.lblStationCount.Size = new System.Drawing.Size(9, 19);
            this.lblStationCount.TabIndex = 56;
            this.lblStationCount.Text = "0";
            // 
            // cbxIsOutSideReport
            // 
            this.cbxIsOutSideReport.EditValue = true;
            this.cbxIsOutSideReport.Location = new System.Drawing.Point(325, 11);
            this.cbxIsOutSideReport.Name = "cbxIsOutSideReport";
            this.cbxIsOutSideReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbxIsOutSideReport.Properties.Appearance.Options.UseFont = true;
            this.cbxIsOutSideReport.Properties.Caption = "只显示第二场地发车";
            this.cbxIsOutSideReport.Size = new System.Drawing.Size(183, 24);
            this.cbxIsOutSideReport.TabIndex = 57;
            this.cbxIsOutSideReport.CheckedChanged += new System.EventHandler(this.cbxIsOutSideReport_CheckedChanged);
            // 
            // txtStation
            // 
            this.txtStation.DisableAddNew = false;
            this.txtStation.Location = new System.Drawing.Point(157, 10);
            this.txtStation.Name = "txtStation";
            this.txtStation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStation.Properties.Appearance.Options.UseFont = true;
            this.txtStation.Properties.AutoComplete = false;
            this.txtStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStation.Properties.ImmediatePopup = true;
            this.txtStation.Properties.NullText = "";
            this.txtStation.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtStation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtStation.Properties.ValidateOnEnterKey = true;
            this.txtStation.Properties.View = this.customGridLookUpEdit1View;
            this.txtStation.Size = new System.Drawing.Size(141, 26);
            this.txtStation.TabIndex = 8;
            this.txtStation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStation_KeyDown);
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // FrmOutsidePersonSelectStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 610);
            this.Controls.Add(this.cbxIsOutSideReport);
            this.Controls.Add(this.lblStationCount);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtStation);
            this.Controls.Add(this.cheAll);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CLBWokers);
            this.Name = "FrmOutsidePersonSelectStation";
            this.Text = "网点选择";
            this.Activated += new System.EventHandler(this.FrmUserSelectStation_Activated);
            this.Load += new System.EventHandler(this.FrmUserSelectStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CLBWokers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAll.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsOutSideReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.CheckedListBoxControl CLBWokers;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.CheckEdit cheAll;
        private CustomGridLookUpEdit txtStation;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblStationName;
        private DevExpress.XtraEditors.LabelControl lblStationCount;
        private DevExpress.XtraEditors.CheckEdit cbxIsOutSideReport;
    }
}
