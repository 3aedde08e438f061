namespace Zendator.LMS.UI
{
    partial class FrmEditCityRemitance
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
            this.txtStationID = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCreateDate = new DevExpress.XtraEditors.DateEdit();
            this.txtRType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRCarriage = new DevExpress.XtraEditors.TextEdit();
            this.txtTradingMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtBankPoundage = new DevExpress.XtraEditors.TextEdit();
            this.txtCorpPoundage = new DevExpress.XtraEditors.TextEdit();
            this.txtCard = new DevExpress.XtraEditors.TextEdit();
            this.txtPosCard = new DevExpress.XtraEditors.TextEdit();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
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
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradingMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankPoundage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorpPoundage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtCreateDate);
            this.layoutControl1.Controls.Add(this.txtRType);
            this.layoutControl1.Controls.Add(this.txtType);
            this.layoutControl1.Controls.Add(this.txtRCarriage);
            this.layoutControl1.Controls.Add(this.txtTradingMoney);
            this.layoutControl1.Controls.Add(this.txtBankPoundage);
            this.layoutControl1.Controls.Add(this.txtCorpPoundage);
            this.layoutControl1.Controls.Add(this.txtCard);
            this.layoutControl1.Controls.Add(this.txtPosCard);
            this.layoutControl1.Controls.Add(this.txtNumber);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(560, 226);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtStationID
            // 
            this.txtStationID.Location = new System.Drawing.Point(77, 12);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.Properties.NullText = "";
            this.txtStationID.Size = new System.Drawing.Size(201, 22);
            this.txtStationID.StyleController = this.layoutControl1;
            this.txtStationID.TabIndex = 1;
            // 
            // txtCreateDate
            // 
            this.txtCreateDate.Location = new System.Drawing.Point(347, 12);
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.Size = new System.Drawing.Size(201, 22);
            this.txtCreateDate.StyleController = this.layoutControl1;
            this.txtCreateDate.TabIndex = 2;
            // 
            // txtRType
            // 
            this.txtRType.Location = new System.Drawing.Point(77, 38);
            this.txtRType.Name = "txtRType";
            this.txtRType.Properties.NullText = "";
            this.txtRType.Size = new System.Drawing.Size(201, 22);
            this.txtRType.StyleController = this.layoutControl1;
            this.txtRType.TabIndex = 3;
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(347, 38);
            this.txtType.Name = "txtType";
            this.txtType.Properties.NullText = "";
            this.txtType.Size = new System.Drawing.Size(201, 22);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 4;
            // 
            // txtRCarriage
            // 
            this.txtRCarriage.Location = new System.Drawing.Point(77, 64);
            this.txtRCarriage.Name = "txtRCarriage";
            this.txtRCarriage.Size = new System.Drawing.Size(201, 22);
            this.txtRCarriage.StyleController = this.layoutControl1;
            this.txtRCarriage.TabIndex = 5;
            // 
            // txtTradingMoney
            // 
            this.txtTradingMoney.Location = new System.Drawing.Point(347, 64);
            this.txtTradingMoney.Name = "txtTradingMoney";
            this.txtTradingMoney.Size = new System.Drawing.Size(201, 22);
            this.txtTradingMoney.StyleController = this.layoutControl1;
            this.txtTradingMoney.TabIndex = 6;
            // 
            // txtBankPoundage
            // 
            this.txtBankPoundage.Location = new System.Drawing.Point(77, 90);
            this.txtBankPoundage.Name = "txtBankPoundage";
            this.txtBankPoundage.Size = new System.Drawing.Size(201, 22);
            this.txtBankPoundage.StyleController = this.layoutControl1;
            this.txtBankPoundage.TabIndex = 7;
            // 
            // txtCorpPoundage
            // 
            this.txtCorpPoundage.Location = new System.Drawing.Point(347, 90);
            this.txtCorpPoundage.Name = "txtCorpPoundage";
            this.txtCorpPoundage.Size = new System.Drawing.Size(201, 22);
            this.txtCorpPoundage.StyleController = this.layoutControl1;
            this.txtCorpPoundage.TabIndex = 8;
            // 
            // txtCard
            // 
            this.txtCard.Location = new System.Drawing.Point(77, 116);
            this.txtCard.Name = "txtCard";
            this.txtCard.Size = new System.Drawing.Size(201, 22);
            this.txtCard.StyleController = this.layoutControl1;
            this.txtCard.TabIndex = 9;
            // 
            // txtPosCard
            // 
            this.txtPosCard.Location = new System.Drawing.Point(347, 116);
            this.txtPosCard.Name = "txtPosCard";
            this.txtPosCard.Size = new System.Drawing.Size(201, 22);
            this.txtPosCard.StyleController = this.layoutControl1;
            this.txtPosCard.TabIndex = 10;
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(77, 142);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(471, 22);
            this.txtNumber.StyleController = this.layoutControl1;
            this.txtNumber.TabIndex = 11;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(77, 168);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(471, 46);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 12;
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
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(560, 226);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStationID;
            this.layoutControlItem1.CustomizationFormText = "网点";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem1.Text = "网点";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtCreateDate;
            this.layoutControlItem2.CustomizationFormText = "交易日期";
            this.layoutControlItem2.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem2.Text = "交易日期";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtRType;
            this.layoutControlItem3.CustomizationFormText = "交易类型";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem3.Text = "交易类型";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtType;
            this.layoutControlItem4.CustomizationFormText = "交易类别";
            this.layoutControlItem4.Location = new System.Drawing.Point(270, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem4.Text = "交易类别";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtRCarriage;
            this.layoutControlItem5.CustomizationFormText = "记账金额";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem5.Text = "记账金额";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtTradingMoney;
            this.layoutControlItem6.CustomizationFormText = "交易金额";
            this.layoutControlItem6.Location = new System.Drawing.Point(270, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem6.Text = "交易金额";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtBankPoundage;
            this.layoutControlItem7.CustomizationFormText = "银行手续费";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem7.Text = "银行手续费";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtCorpPoundage;
            this.layoutControlItem8.CustomizationFormText = "公司手续费";
            this.layoutControlItem8.Location = new System.Drawing.Point(270, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem8.Text = "公司手续费";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCard;
            this.layoutControlItem9.CustomizationFormText = "银行卡号";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem9.Text = "银行卡号";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtPosCard;
            this.layoutControlItem10.CustomizationFormText = "POS终端号";
            this.layoutControlItem10.Location = new System.Drawing.Point(270, 104);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem10.Text = "POS终端号";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtNumber;
            this.layoutControlItem11.CustomizationFormText = "流水号";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(540, 26);
            this.layoutControlItem11.Text = "流水号";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtRemark;
            this.layoutControlItem12.CustomizationFormText = "备注";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(540, 50);
            this.layoutControlItem12.Text = "备注";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(388, 234);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(473, 234);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(308, 234);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 234);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(278, 234);
            // 
            // FrmEditCityRemitance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 269);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditCityRemitance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网点交款";
            this.Load += new System.EventHandler(this.FrmEditCityRemitance_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradingMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankPoundage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorpPoundage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit txtStationID;
        private DevExpress.XtraEditors.DateEdit txtCreateDate;
        private DevExpress.XtraEditors.LookUpEdit txtRType;
        private DevExpress.XtraEditors.LookUpEdit txtType;
        private DevExpress.XtraEditors.TextEdit txtRCarriage;
        private DevExpress.XtraEditors.TextEdit txtTradingMoney;
        private DevExpress.XtraEditors.TextEdit txtBankPoundage;
        private DevExpress.XtraEditors.TextEdit txtCorpPoundage;
        private DevExpress.XtraEditors.TextEdit txtCard;
        private DevExpress.XtraEditors.TextEdit txtPosCard;
        private DevExpress.XtraEditors.TextEdit txtNumber;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    }
}
