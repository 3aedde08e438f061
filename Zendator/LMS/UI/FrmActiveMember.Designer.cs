namespace Zendator.LMS.UI
{
    partial class FrmActiveMember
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
            this.txtCardNum = new DevExpress.XtraEditors.TextEdit();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblTel = new DevExpress.XtraEditors.LabelControl();
            this.lblOpeningStation = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtCardNum);
            this.layoutControl1.Controls.Add(this.lblMemberName);
            this.layoutControl1.Controls.Add(this.lblTel);
            this.layoutControl1.Controls.Add(this.lblOpeningStation);
            this.layoutControl1.Controls.Add(this.lblState);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(420, 150);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtCardNum
            // 
            this.txtCardNum.Location = new System.Drawing.Point(96, 12);
            this.txtCardNum.Name = "txtCardNum";
            this.txtCardNum.Size = new System.Drawing.Size(312, 22);
            this.txtCardNum.StyleController = this.layoutControl1;
            this.txtCardNum.TabIndex = 1;
            this.txtCardNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNum_KeyDown);
            // 
            // lblMemberName
            // 
            this.lblMemberName.Location = new System.Drawing.Point(96, 38);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Text = "";
            this.lblMemberName.Size = new System.Drawing.Size(312, 22);
            this.lblMemberName.TabIndex = 2;
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(96, 64);
            this.lblTel.Name = "lblTel";
            this.lblTel.Text = "";
            this.lblTel.Size = new System.Drawing.Size(312, 22);
            this.lblTel.TabIndex = 3;
            // 
            // lblOpeningStation
            // 
            this.lblOpeningStation.Location = new System.Drawing.Point(96, 90);
            this.lblOpeningStation.Name = "lblOpeningStation";
            this.lblOpeningStation.Text = "";
            this.lblOpeningStation.Size = new System.Drawing.Size(312, 22);
            this.lblOpeningStation.TabIndex = 4;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(96, 116);
            this.lblState.Name = "lblState";
            this.lblState.Text = "";
            this.lblState.Size = new System.Drawing.Size(312, 22);
            this.lblState.TabIndex = 5;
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
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(420, 150);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCardNum;
            this.layoutControlItem1.CustomizationFormText = "会员卡号/电话";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(400, 26);
            this.layoutControlItem1.Text = "会员卡号/电话";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblMemberName;
            this.layoutControlItem2.CustomizationFormText = "会员名称";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(400, 26);
            this.layoutControlItem2.Text = "会员名称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblTel;
            this.layoutControlItem3.CustomizationFormText = "联系电话";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(400, 26);
            this.layoutControlItem3.Text = "联系电话";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblOpeningStation;
            this.layoutControlItem4.CustomizationFormText = "开卡网点";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(400, 26);
            this.layoutControlItem4.Text = "开卡网点";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(79, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblState;
            this.layoutControlItem5.CustomizationFormText = "状态";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(400, 26);
            this.layoutControlItem5.Text = "状态";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(79, 14);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(253, 158);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 100;
            this.btnOK.Text = "激 活";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(333, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmActiveMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 193);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmActiveMember";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员激活";
            this.Load += new System.EventHandler(this.FrmActiveMember_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtCardNum;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.LabelControl lblTel;
        private DevExpress.XtraEditors.LabelControl lblOpeningStation;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
