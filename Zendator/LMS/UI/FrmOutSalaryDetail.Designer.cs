namespace Zendator.LMS.UI
{
    partial class FrmOutSalaryDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutSalaryDetail));
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtWorkGroup = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDuring = new DevExpress.XtraEditors.LabelControl();
            this.btnSch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.winGridView1.Appearance.Options.UseFont = true;
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(17, 46);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1122, 392);
            this.winGridView1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(510, 452);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(114, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtWorkGroup
            // 
            this.txtWorkGroup.DisableAddNew = false;
            this.txtWorkGroup.Location = new System.Drawing.Point(53, 12);
            this.txtWorkGroup.Name = "txtWorkGroup";
            this.txtWorkGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWorkGroup.Properties.Appearance.Options.UseFont = true;
            this.txtWorkGroup.Properties.AutoComplete = false;
            this.txtWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWorkGroup.Properties.ImmediatePopup = true;
            this.txtWorkGroup.Properties.NullText = "";
            this.txtWorkGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtWorkGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtWorkGroup.Properties.ValidateOnEnterKey = true;
            this.txtWorkGroup.Properties.View = this.customGridLookUpEdit1View;
            this.txtWorkGroup.Size = new System.Drawing.Size(123, 26);
            this.txtWorkGroup.TabIndex = 28;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(23, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "班组";
            // 
            // lblDuring
            // 
            this.lblDuring.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDuring.Location = new System.Drawing.Point(199, 15);
            this.lblDuring.Name = "lblDuring";
            this.lblDuring.Size = new System.Drawing.Size(332, 19);
            this.lblDuring.TabIndex = 30;
            this.lblDuring.Text = "2023-01-01 08:00:00 ~ 2023-01-07 08:00:00";
            // 
            // btnSch
            // 
            this.btnSch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSch.Location = new System.Drawing.Point(562, 15);
            this.btnSch.Name = "btnSch";
            this.btnSch.Size = new System.Drawing.Size(77, 23);
            this.btnSch.TabIndex = 1;
            this.btnSch.Text = "查询";
            this.btnSch.Click += new System.EventHandler(this.btnSch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(672, 15);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(77, 23);
            this.btnExport.TabIndex = 31;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // FrmOutSalaryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1154, 487);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lblDuring);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtWorkGroup);
            this.Controls.Add(this.btnSch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmOutSalaryDetail";
            this.Text = "外工工资明细";
            this.Load += new System.EventHandler(this.FrmTakeListDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        private MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        CustomGridLookUpEdit txtWorkGroup;
        CustomGridView customGridLookUpEdit1View;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.LabelControl lblDuring;
        private DevExpress.XtraEditors.SimpleButton btnSch;
        public string SelDate = "";
        public string SelDate2 = "";
        private System.Data.DataTable workgrouplist = new System.Data.DataTable();
        System.Data.DataTable dt = new System.Data.DataTable();
        private DevExpress.XtraEditors.SimpleButton btnExport;

    }
}
