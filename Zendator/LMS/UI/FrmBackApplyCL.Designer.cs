namespace Zendator.LMS.UI
{
    partial class FrmBackApplyCL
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackApplyCL));
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tb1 = new DevExpress.XtraTab.XtraTabPage();
            this.userBillInfo20231 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserBillInfo2023();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddMemo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.Claim = new DevExpress.XtraTab.XtraTabControl();
            this.tb2 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.tb3 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridViewPager2 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.tb4 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridViewPager3 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rgDeal = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtApplyReason = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtDealResult = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.tb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Claim)).BeginInit();
            this.Claim.SuspendLayout();
            this.tb2.SuspendLayout();
            this.tb3.SuspendLayout();
            this.tb4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDeal.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyReason.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealResult.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(890, 687);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1062, 687);
            this.btnCancel.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(971, 687);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(82, 687);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(302, 687);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // tb1
            // 
            this.tb1.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tb1.Appearance.PageClient.Options.UseBackColor = true;
            this.tb1.Controls.Add(this.userBillInfo20231);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(1139, 517);
            this.tb1.Text = "票据信息";
            // 
            // userBillInfo20231
            // 
            this.userBillInfo20231.Field = "BillID";
            this.userBillInfo20231.Location = new System.Drawing.Point(10, 6);
            this.userBillInfo20231.LoginUserStation = "";
            this.userBillInfo20231.Name = "userBillInfo20231";
            this.userBillInfo20231.RelationStationIDs = "";
            this.userBillInfo20231.Size = new System.Drawing.Size(1127, 516);
            this.userBillInfo20231.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(568, 688);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddMemo
            // 
            this.btnAddMemo.Location = new System.Drawing.Point(412, 688);
            this.btnAddMemo.Name = "btnAddMemo";
            this.btnAddMemo.Size = new System.Drawing.Size(80, 23);
            this.btnAddMemo.TabIndex = 2;
            this.btnAddMemo.Text = "确定";
            this.btnAddMemo.Click += new System.EventHandler(this.btnAddMemo_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Location = new System.Drawing.Point(270, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "说明:";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(311, 16);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(814, 24);
            this.txtMemo.TabIndex = 0;
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // Claim
            // 
            this.Claim.Location = new System.Drawing.Point(9, 4);
            this.Claim.Name = "Claim";
            this.Claim.SelectedTabPage = this.tb1;
            this.Claim.Size = new System.Drawing.Size(1145, 546);
            this.Claim.TabIndex = 6;
            this.Claim.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tb1,
            this.tb2,
            this.tb3,
            this.tb4});
            this.Claim.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.Claim_SelectedPageChanged);
            // 
            // tb2
            // 
            this.tb2.Controls.Add(this.winGridViewPager1);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(1139, 517);
            this.tb2.Text = "货物流向";
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager1.ColumnNameAlias")));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Form_RegeditKey = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(13, 13);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1113, 442);
            this.winGridViewPager1.TabIndex = 87;
            // 
            // tb3
            // 
            this.tb3.Controls.Add(this.winGridViewPager2);
            this.tb3.Name = "tb3";
            this.tb3.Size = new System.Drawing.Size(1139, 517);
            this.tb3.Text = "票据流向";
            // 
            // winGridViewPager2
            // 
            this.winGridViewPager2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager2.AppendedMenu = null;
            this.winGridViewPager2.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager2.ColumnNameAlias")));
            this.winGridViewPager2.DataSource = null;
            this.winGridViewPager2.DisplayColumns = "";
            this.winGridViewPager2.Form_RegeditKey = "";
            this.winGridViewPager2.Location = new System.Drawing.Point(13, 13);
            this.winGridViewPager2.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager2.Name = "winGridViewPager2";
            this.winGridViewPager2.PrintTitle = "";
            this.winGridViewPager2.ShowAddMenu = true;
            this.winGridViewPager2.ShowCheckBox = false;
            this.winGridViewPager2.ShowDeleteMenu = true;
            this.winGridViewPager2.ShowEditMenu = true;
            this.winGridViewPager2.ShowExportButton = true;
            this.winGridViewPager2.Size = new System.Drawing.Size(1113, 443);
            this.winGridViewPager2.TabIndex = 12;
            // 
            // tb4
            // 
            this.tb4.Controls.Add(this.winGridViewPager3);
            this.tb4.Name = "tb4";
            this.tb4.Size = new System.Drawing.Size(1139, 517);
            this.tb4.Text = "理赔流向";
            // 
            // winGridViewPager3
            // 
            this.winGridViewPager3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager3.AppendedMenu = null;
            this.winGridViewPager3.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager3.ColumnNameAlias")));
            this.winGridViewPager3.DataSource = null;
            this.winGridViewPager3.DisplayColumns = "";
            this.winGridViewPager3.Form_RegeditKey = "";
            this.winGridViewPager3.Location = new System.Drawing.Point(13, 13);
            this.winGridViewPager3.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager3.Name = "winGridViewPager3";
            this.winGridViewPager3.PrintTitle = "";
            this.winGridViewPager3.ShowAddMenu = true;
            this.winGridViewPager3.ShowCheckBox = false;
            this.winGridViewPager3.ShowDeleteMenu = true;
            this.winGridViewPager3.ShowEditMenu = true;
            this.winGridViewPager3.ShowExportButton = true;
            this.winGridViewPager3.Size = new System.Drawing.Size(1113, 442);
            this.winGridViewPager3.TabIndex = 12;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(61, 4);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rgDeal);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Location = new System.Drawing.Point(12, 635);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1138, 47);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 18);
            this.label1.TabIndex = 12;
            this.label1.Text = "处理意见:";
            // 
            // rgDeal
            // 
            this.rgDeal.EditValue = "1";
            this.rgDeal.Location = new System.Drawing.Point(80, 15);
            this.rgDeal.Name = "rgDeal";
            this.rgDeal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "同意返回"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "拒绝退回             ")});
            this.rgDeal.Size = new System.Drawing.Size(181, 25);
            this.rgDeal.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtApplyReason);
            this.groupBox2.Location = new System.Drawing.Point(12, 555);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(564, 80);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "申请原因";
            // 
            // txtApplyReason
            // 
            this.txtApplyReason.Location = new System.Drawing.Point(6, 21);
            this.txtApplyReason.Name = "txtApplyReason";
            this.txtApplyReason.Properties.ReadOnly = true;
            this.txtApplyReason.Size = new System.Drawing.Size(552, 54);
            this.txtApplyReason.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtDealResult);
            this.groupBox3.Location = new System.Drawing.Point(582, 555);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(565, 80);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "处理意见";
            // 
            // txtDealResult
            // 
            this.txtDealResult.Location = new System.Drawing.Point(6, 21);
            this.txtDealResult.Name = "txtDealResult";
            this.txtDealResult.Properties.ReadOnly = true;
            this.txtDealResult.Size = new System.Drawing.Size(549, 54);
            this.txtDealResult.TabIndex = 0;
            // 
            // FrmBackApplyCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 718);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Claim);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAddMemo);
            this.Name = "FrmBackApplyCL";
            this.Text = "申请处理";
            this.Load += new System.EventHandler(this.FrmBackApplyCL_Load);
            this.Controls.SetChildIndex(this.btnAddMemo, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.Claim, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.tb1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Claim)).EndInit();
            this.Claim.ResumeLayout(false);
            this.tb2.ResumeLayout(false);
            this.tb3.ResumeLayout(false);
            this.tb4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDeal.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyReason.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDealResult.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraTab.XtraTabPage tb1;
        private DevExpress.XtraTab.XtraTabControl Claim;
        private DevExpress.XtraTab.XtraTabPage tb2;
        private DevExpress.XtraTab.XtraTabPage tb3;
        private DevExpress.XtraTab.XtraTabPage tb4;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager2;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnAddMemo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.RadioGroup rgDeal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.MemoEdit txtApplyReason;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.MemoEdit txtDealResult;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserBillInfo2023 userBillInfo20231;
    }
}
