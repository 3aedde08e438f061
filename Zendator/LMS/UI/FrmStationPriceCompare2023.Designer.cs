namespace Zendator.LMS.UI
{
    partial class FrmStationPriceCompare2023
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStationPriceCompare2023));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtSpecialGoodsType = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridView4 = new Zendator.LMS.UI.CustomGridView();
            this.txtBulk = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtFreightNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtStationType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtStation = new Zendator.LMS.UI.UserStation();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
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
            this.winGridView1.Location = new System.Drawing.Point(12, 93);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1113, 572);
            this.winGridView1.TabIndex = 39;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.txtSpecialGoodsType);
            this.panelControl1.Controls.Add(this.txtBulk);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtWeight);
            this.panelControl1.Controls.Add(this.txtFreightNum);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtStationType);
            this.panelControl1.Controls.Add(this.txtStation);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1113, 45);
            this.panelControl1.TabIndex = 41;
            // 
            // txtSpecialGoodsType
            // 
            this.txtSpecialGoodsType.DisableAddNew = false;
            this.txtSpecialGoodsType.EditValue = "";
            this.txtSpecialGoodsType.Location = new System.Drawing.Point(758, 8);
            this.txtSpecialGoodsType.Name = "txtSpecialGoodsType";
            this.txtSpecialGoodsType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtSpecialGoodsType.Properties.Appearance.Options.UseFont = true;
            this.txtSpecialGoodsType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSpecialGoodsType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.txtSpecialGoodsType.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSpecialGoodsType.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSpecialGoodsType.Properties.AutoComplete = false;
            this.txtSpecialGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSpecialGoodsType.Properties.ImmediatePopup = true;
            this.txtSpecialGoodsType.Properties.NullText = "";
            this.txtSpecialGoodsType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtSpecialGoodsType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSpecialGoodsType.Properties.ValidateOnEnterKey = true;
            this.txtSpecialGoodsType.Properties.View = this.customGridView4;
            this.txtSpecialGoodsType.Size = new System.Drawing.Size(159, 30);
            this.txtSpecialGoodsType.TabIndex = 233;
            // 
            // customGridView4
            // 
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            // 
            // txtBulk
            // 
            this.txtBulk.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBulk.Location = new System.Drawing.Point(579, 7);
            this.txtBulk.Name = "txtBulk";
            this.txtBulk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtBulk.Properties.Appearance.Options.UseFont = true;
            this.txtBulk.Properties.MaxLength = 4;
            this.txtBulk.Properties.NullText = "0";
            this.txtBulk.Properties.NullValuePrompt = "m3";
            this.txtBulk.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBulk.Size = new System.Drawing.Size(67, 30);
            this.txtBulk.TabIndex = 229;
            this.txtBulk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBulk_KeyDown);
            this.txtBulk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBulk_KeyPress);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.labelControl3.Location = new System.Drawing.Point(539, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 16);
            this.labelControl3.TabIndex = 230;
            this.labelControl3.Text = "体积";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(945, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.labelControl4.Location = new System.Drawing.Point(656, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 16);
            this.labelControl4.TabIndex = 231;
            this.labelControl4.Text = "件数";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.labelControl5.Location = new System.Drawing.Point(423, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 16);
            this.labelControl5.TabIndex = 228;
            this.labelControl5.Text = "重量";
            // 
            // txtWeight
            // 
            this.txtWeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWeight.Location = new System.Drawing.Point(458, 7);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtWeight.Properties.Appearance.Options.UseFont = true;
            this.txtWeight.Properties.MaxLength = 5;
            this.txtWeight.Properties.NullText = "0";
            this.txtWeight.Properties.NullValuePrompt = "Kg";
            this.txtWeight.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtWeight.Size = new System.Drawing.Size(73, 30);
            this.txtWeight.TabIndex = 226;
            this.txtWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWeight_KeyDown);
            this.txtWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWeight_KeyPress);
            // 
            // txtFreightNum
            // 
            this.txtFreightNum.EditValue = "0";
            this.txtFreightNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtFreightNum.Location = new System.Drawing.Point(695, 7);
            this.txtFreightNum.Name = "txtFreightNum";
            this.txtFreightNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtFreightNum.Properties.Appearance.Options.UseFont = true;
            this.txtFreightNum.Properties.MaxLength = 4;
            this.txtFreightNum.Properties.NullText = "0";
            this.txtFreightNum.Size = new System.Drawing.Size(48, 30);
            this.txtFreightNum.TabIndex = 227;
            this.txtFreightNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFreightNum_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.labelControl2.Location = new System.Drawing.Point(208, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 16);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "到达网点";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.labelControl1.Location = new System.Drawing.Point(14, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 16);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "网点类型";
            // 
            // txtStationType
            // 
            this.txtStationType.Location = new System.Drawing.Point(84, 9);
            this.txtStationType.Name = "txtStationType";
            this.txtStationType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStationType.Properties.Appearance.Options.UseFont = true;
            this.txtStationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStationType.Properties.NullText = "";
            this.txtStationType.Properties.PopupSizeable = false;
            this.txtStationType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtStationType.Size = new System.Drawing.Size(110, 26);
            this.txtStationType.TabIndex = 17;
            this.txtStationType.EditValueChanged += new System.EventHandler(this.txtStationType_EditValueChanged);
            // 
            // txtStation
            // 
            this.txtStation.BackColor = System.Drawing.Color.Transparent;
            this.txtStation.BelongStationID = null;
            this.txtStation.ContainSubCity = null;
            this.txtStation.CurUserID = null;
            this.txtStation.CurWorkerGroup = null;
            this.txtStation.CustomBelongHQ = null;
            this.txtStation.CustomIsValid = null;
            this.txtStation.CustomStationValue = "";
            this.txtStation.CustomSType = null;
            this.txtStation.FPType = null;
            this.txtStation.IsDisplayAll = null;
            this.txtStation.IsNoIncludeLeafStation = null;
            this.txtStation.IsWorkgrooupUnload = null;
            this.txtStation.Location = new System.Drawing.Point(279, 10);
            this.txtStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStation.Name = "txtStation";
            this.txtStation.OnlySideOutStation = null;
            this.txtStation.PlatCode = null;
            this.txtStation.RelationStationIDs = null;
            this.txtStation.Size = new System.Drawing.Size(142, 27);
            this.txtStation.TabIndex = 18;
            // 
            // FrmStationPriceCompare2023
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 680);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmStationPriceCompare2023";
            this.Text = "省外成本对比2023";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBulk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtBulk;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtWeight;
        private DevExpress.XtraEditors.TextEdit txtFreightNum;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit txtStationType;
        private UserStation txtStation;
        private CustomGridLookUpEdit txtSpecialGoodsType;
        private CustomGridView customGridView4;
    }
}
