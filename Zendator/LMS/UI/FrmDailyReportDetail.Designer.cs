// Designer part written for this form (its first-commit pieces call InitializeComponent but had no designer).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace Zendator.LMS.UI
{
    partial class FrmDailyReportDetail
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.winGridView1 = new WinGridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.txtKMCode = new CustomGridLookUpEdit();
            this.customGridView1 = new CustomGridView();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtSType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportPZ = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtKMCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).BeginInit();
            this.SuspendLayout();
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 38);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1136, 405);
            this.winGridView1.TabIndex = 38;
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(973, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 39;
            this.btnExport.Text = "导出";
            this.btnExport.Visible = false;
            this.txtKMCode.DisableAddNew = false;
            this.txtKMCode.Location = new System.Drawing.Point(264, 6);
            this.txtKMCode.Name = "txtKMCode";
            this.txtKMCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtKMCode.Properties.Appearance.Options.UseFont = true;
            this.txtKMCode.Properties.AutoComplete = false;
            this.txtKMCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtKMCode.Properties.ImmediatePopup = true;
            this.txtKMCode.Properties.NullText = "";
            this.txtKMCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtKMCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtKMCode.Properties.ValidateOnEnterKey = true;
            this.txtKMCode.Properties.View = this.customGridView1;
            this.txtKMCode.Size = new System.Drawing.Size(126, 26);
            this.txtKMCode.TabIndex = 7;
            this.txtKMCode.Visible = false;
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(773, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 43;
            this.btnSearch.Text = "查询";
            this.btnSearch.Visible = false;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(226, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 19);
            this.labelControl1.TabIndex = 44;
            this.labelControl1.Text = "科目";
            this.labelControl1.Visible = false;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1073, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 45;
            this.btnClose.Text = "关闭";
            this.txtSType.Location = new System.Drawing.Point(84, 6);
            this.txtSType.Name = "txtSType";
            this.txtSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSType.Properties.Appearance.Options.UseFont = true;
            this.txtSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSType.Properties.NullText = "";
            this.txtSType.Size = new System.Drawing.Size(110, 26);
            this.txtSType.TabIndex = 46;
            this.txtSType.Visible = false;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(16, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 19);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Text = "网点类型";
            this.labelControl2.Visible = false;
            this.btnExportPZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportPZ.Location = new System.Drawing.Point(873, 9);
            this.btnExportPZ.Name = "btnExportPZ";
            this.btnExportPZ.Size = new System.Drawing.Size(75, 23);
            this.btnExportPZ.TabIndex = 48;
            this.btnExportPZ.Text = "导出凭证";
            this.btnExportPZ.Visible = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnExportPZ);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtSType);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.txtKMCode);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmDailyReportDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "应打营业款明细";
            this.btnExportPZ.Click += this.btnExportPZ_Click;
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKMCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
