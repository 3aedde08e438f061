namespace Zendator.LMS.UI
{
    partial class FrmArriveTruckDelayDowith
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
            this.lblTruckNum = new DevExpress.XtraEditors.LabelControl();
            this.lblDelayStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtApplyContent = new DevExpress.XtraEditors.MemoEdit();
            this.rgDeal = new DevExpress.XtraEditors.RadioGroup();
            this.txtDelayHours = new DevExpress.XtraEditors.TextEdit();
            this.txtAllowDelayRemark = new DevExpress.XtraEditors.MemoEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDeal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelayHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowDelayRemark.Properties)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.lblTruckNum);
            this.layoutControl1.Controls.Add(this.lblDelayStatus);
            this.layoutControl1.Controls.Add(this.txtApplyContent);
            this.layoutControl1.Controls.Add(this.rgDeal);
            this.layoutControl1.Controls.Add(this.txtDelayHours);
            this.layoutControl1.Controls.Add(this.txtAllowDelayRemark);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(460, 244);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblTruckNum
            // 
            this.lblTruckNum.Location = new System.Drawing.Point(77, 12);
            this.lblTruckNum.Name = "lblTruckNum";
            this.lblTruckNum.Text = "";
            this.lblTruckNum.Size = new System.Drawing.Size(151, 22);
            this.lblTruckNum.TabIndex = 1;
            // 
            // lblDelayStatus
            // 
            this.lblDelayStatus.Location = new System.Drawing.Point(297, 12);
            this.lblDelayStatus.Name = "lblDelayStatus";
            this.lblDelayStatus.Text = "";
            this.lblDelayStatus.Size = new System.Drawing.Size(151, 22);
            this.lblDelayStatus.TabIndex = 2;
            // 
            // txtApplyContent
            // 
            this.txtApplyContent.Location = new System.Drawing.Point(77, 38);
            this.txtApplyContent.Name = "txtApplyContent";
            this.txtApplyContent.Properties.ReadOnly = true;
            this.txtApplyContent.Size = new System.Drawing.Size(371, 66);
            this.txtApplyContent.StyleController = this.layoutControl1;
            this.txtApplyContent.TabIndex = 3;
            // 
            // rgDeal
            // 
            this.rgDeal.Location = new System.Drawing.Point(77, 108);
            this.rgDeal.Name = "rgDeal";
            this.rgDeal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "同意"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "驳回")});
            this.rgDeal.EditValue = "1";
            this.rgDeal.Size = new System.Drawing.Size(371, 28);
            this.rgDeal.StyleController = this.layoutControl1;
            this.rgDeal.TabIndex = 4;
            // 
            // txtDelayHours
            // 
            this.txtDelayHours.Location = new System.Drawing.Point(77, 140);
            this.txtDelayHours.Name = "txtDelayHours";
            this.txtDelayHours.Size = new System.Drawing.Size(371, 22);
            this.txtDelayHours.StyleController = this.layoutControl1;
            this.txtDelayHours.TabIndex = 5;
            // 
            // txtAllowDelayRemark
            // 
            this.txtAllowDelayRemark.Location = new System.Drawing.Point(77, 166);
            this.txtAllowDelayRemark.Name = "txtAllowDelayRemark";
            this.txtAllowDelayRemark.Size = new System.Drawing.Size(371, 66);
            this.txtAllowDelayRemark.StyleController = this.layoutControl1;
            this.txtAllowDelayRemark.TabIndex = 6;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 244);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblTruckNum;
            this.layoutControlItem1.CustomizationFormText = "车次";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem1.Text = "车次";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblDelayStatus;
            this.layoutControlItem2.CustomizationFormText = "状态";
            this.layoutControlItem2.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem2.Text = "状态";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtApplyContent;
            this.layoutControlItem3.CustomizationFormText = "申请内容";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(440, 70);
            this.layoutControlItem3.Text = "申请内容";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rgDeal;
            this.layoutControlItem4.CustomizationFormText = "处理";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(440, 32);
            this.layoutControlItem4.Text = "处理";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtDelayHours;
            this.layoutControlItem5.CustomizationFormText = "核准小时数";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(440, 26);
            this.layoutControlItem5.Text = "核准小时数";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtAllowDelayRemark;
            this.layoutControlItem6.CustomizationFormText = "处理意见";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 154);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(440, 70);
            this.layoutControlItem6.Text = "处理意见";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(293, 252);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 100;
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(373, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmArriveTruckDelayDowith
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 287);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmArriveTruckDelayDowith";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "延迟到车审核";
            this.Load += new System.EventHandler(this.FrmArriveTruckDelayDowith_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDeal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelayHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllowDelayRemark.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl lblTruckNum;
        private DevExpress.XtraEditors.LabelControl lblDelayStatus;
        private DevExpress.XtraEditors.MemoEdit txtApplyContent;
        private DevExpress.XtraEditors.RadioGroup rgDeal;
        private DevExpress.XtraEditors.TextEdit txtDelayHours;
        private DevExpress.XtraEditors.MemoEdit txtAllowDelayRemark;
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
