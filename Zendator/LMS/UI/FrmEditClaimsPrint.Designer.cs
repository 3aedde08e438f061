namespace Zendator.LMS.UI
{
    partial class FrmEditClaimsPrint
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
            this.lblClaimId = new DevExpress.XtraEditors.LabelControl();
            this.lblBillID = new DevExpress.XtraEditors.LabelControl();
            this.lblClaimCost = new DevExpress.XtraEditors.LabelControl();
            this.lblClaimType = new DevExpress.XtraEditors.LabelControl();
            this.txtPayeePerson = new DevExpress.XtraEditors.TextEdit();
            this.txtPayeePaper = new DevExpress.XtraEditors.TextEdit();
            this.txtPayBank = new DevExpress.XtraEditors.TextEdit();
            this.txtPayCardName = new DevExpress.XtraEditors.TextEdit();
            this.txtPayBankCard = new DevExpress.XtraEditors.TextEdit();
            this.txtPayeeMemo = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayeePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayeePaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayCardName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayBankCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayeeMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.lblClaimId);
            this.layoutControl1.Controls.Add(this.lblBillID);
            this.layoutControl1.Controls.Add(this.lblClaimCost);
            this.layoutControl1.Controls.Add(this.lblClaimType);
            this.layoutControl1.Controls.Add(this.txtPayeePerson);
            this.layoutControl1.Controls.Add(this.txtPayeePaper);
            this.layoutControl1.Controls.Add(this.txtPayBank);
            this.layoutControl1.Controls.Add(this.txtPayCardName);
            this.layoutControl1.Controls.Add(this.txtPayBankCard);
            this.layoutControl1.Controls.Add(this.txtPayeeMemo);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(520, 200);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblClaimId
            // 
            this.lblClaimId.Location = new System.Drawing.Point(65, 12);
            this.lblClaimId.Name = "lblClaimId";
            this.lblClaimId.Text = "";
            this.lblClaimId.Size = new System.Drawing.Size(193, 22);
            this.lblClaimId.TabIndex = 1;
            // 
            // lblBillID
            // 
            this.lblBillID.Location = new System.Drawing.Point(315, 12);
            this.lblBillID.Name = "lblBillID";
            this.lblBillID.Text = "";
            this.lblBillID.Size = new System.Drawing.Size(193, 22);
            this.lblBillID.TabIndex = 2;
            // 
            // lblClaimCost
            // 
            this.lblClaimCost.Location = new System.Drawing.Point(65, 38);
            this.lblClaimCost.Name = "lblClaimCost";
            this.lblClaimCost.Text = "";
            this.lblClaimCost.Size = new System.Drawing.Size(193, 22);
            this.lblClaimCost.TabIndex = 3;
            // 
            // lblClaimType
            // 
            this.lblClaimType.Location = new System.Drawing.Point(315, 38);
            this.lblClaimType.Name = "lblClaimType";
            this.lblClaimType.Text = "";
            this.lblClaimType.Size = new System.Drawing.Size(193, 22);
            this.lblClaimType.TabIndex = 4;
            // 
            // txtPayeePerson
            // 
            this.txtPayeePerson.Location = new System.Drawing.Point(65, 64);
            this.txtPayeePerson.Name = "txtPayeePerson";
            this.txtPayeePerson.Size = new System.Drawing.Size(193, 22);
            this.txtPayeePerson.StyleController = this.layoutControl1;
            this.txtPayeePerson.TabIndex = 5;
            // 
            // txtPayeePaper
            // 
            this.txtPayeePaper.Location = new System.Drawing.Point(315, 64);
            this.txtPayeePaper.Name = "txtPayeePaper";
            this.txtPayeePaper.Size = new System.Drawing.Size(193, 22);
            this.txtPayeePaper.StyleController = this.layoutControl1;
            this.txtPayeePaper.TabIndex = 6;
            // 
            // txtPayBank
            // 
            this.txtPayBank.Location = new System.Drawing.Point(65, 90);
            this.txtPayBank.Name = "txtPayBank";
            this.txtPayBank.Size = new System.Drawing.Size(193, 22);
            this.txtPayBank.StyleController = this.layoutControl1;
            this.txtPayBank.TabIndex = 7;
            // 
            // txtPayCardName
            // 
            this.txtPayCardName.Location = new System.Drawing.Point(315, 90);
            this.txtPayCardName.Name = "txtPayCardName";
            this.txtPayCardName.Size = new System.Drawing.Size(193, 22);
            this.txtPayCardName.StyleController = this.layoutControl1;
            this.txtPayCardName.TabIndex = 8;
            // 
            // txtPayBankCard
            // 
            this.txtPayBankCard.Location = new System.Drawing.Point(65, 116);
            this.txtPayBankCard.Name = "txtPayBankCard";
            this.txtPayBankCard.Size = new System.Drawing.Size(443, 22);
            this.txtPayBankCard.StyleController = this.layoutControl1;
            this.txtPayBankCard.TabIndex = 9;
            // 
            // txtPayeeMemo
            // 
            this.txtPayeeMemo.Location = new System.Drawing.Point(65, 142);
            this.txtPayeeMemo.Name = "txtPayeeMemo";
            this.txtPayeeMemo.Size = new System.Drawing.Size(443, 46);
            this.txtPayeeMemo.StyleController = this.layoutControl1;
            this.txtPayeeMemo.TabIndex = 10;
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
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(520, 200);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblClaimId;
            this.layoutControlItem1.CustomizationFormText = "理赔单号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem1.Text = "理赔单号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblBillID;
            this.layoutControlItem2.CustomizationFormText = "票号";
            this.layoutControlItem2.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem2.Text = "票号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblClaimCost;
            this.layoutControlItem3.CustomizationFormText = "赔付金额";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem3.Text = "赔付金额";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblClaimType;
            this.layoutControlItem4.CustomizationFormText = "理赔类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(250, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem4.Text = "理赔类型";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtPayeePerson;
            this.layoutControlItem5.CustomizationFormText = "领款人";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem5.Text = "领款人";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtPayeePaper;
            this.layoutControlItem6.CustomizationFormText = "证件号";
            this.layoutControlItem6.Location = new System.Drawing.Point(250, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem6.Text = "证件号";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtPayBank;
            this.layoutControlItem7.CustomizationFormText = "开户银行";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem7.Text = "开户银行";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtPayCardName;
            this.layoutControlItem8.CustomizationFormText = "户名";
            this.layoutControlItem8.Location = new System.Drawing.Point(250, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem8.Text = "户名";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtPayBankCard;
            this.layoutControlItem9.CustomizationFormText = "银行卡号";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(500, 26);
            this.layoutControlItem9.Text = "银行卡号";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtPayeeMemo;
            this.layoutControlItem10.CustomizationFormText = "备注";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(500, 50);
            this.layoutControlItem10.Text = "备注";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(353, 208);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 100;
            this.btnOK.Text = "保存并打印";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(433, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmEditClaimsPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 243);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmEditClaimsPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "赔付单打印";
            this.Load += new System.EventHandler(this.FrmEditClaimsPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPayeePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayeePaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayCardName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayBankCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayeeMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblClaimId;
        private DevExpress.XtraEditors.LabelControl lblBillID;
        private DevExpress.XtraEditors.LabelControl lblClaimCost;
        private DevExpress.XtraEditors.LabelControl lblClaimType;
        private DevExpress.XtraEditors.TextEdit txtPayeePerson;
        private DevExpress.XtraEditors.TextEdit txtPayeePaper;
        private DevExpress.XtraEditors.TextEdit txtPayBank;
        private DevExpress.XtraEditors.TextEdit txtPayCardName;
        private DevExpress.XtraEditors.TextEdit txtPayBankCard;
        private DevExpress.XtraEditors.MemoEdit txtPayeeMemo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
