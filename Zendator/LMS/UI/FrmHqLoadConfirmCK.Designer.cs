namespace Zendator.LMS.UI
{
    partial class FrmHqLoadConfirmCK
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
            this.lblArriveStation = new DevExpress.XtraEditors.LabelControl();
            this.lblTruckCard = new DevExpress.XtraEditors.LabelControl();
            this.lblDriver = new DevExpress.XtraEditors.LabelControl();
            this.lblBillCount = new DevExpress.XtraEditors.LabelControl();
            this.lblFreightNum = new DevExpress.XtraEditors.LabelControl();
            this.lblCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblLoadType = new DevExpress.XtraEditors.LabelControl();
            this.lblLoadFee = new DevExpress.XtraEditors.LabelControl();
            this.txtTruckFee = new DevExpress.XtraEditors.TextEdit();
            this.txtBalanceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblWorkGroup = new DevExpress.XtraEditors.LabelControl();
            this.btnWorkGroup = new DevExpress.XtraEditors.SimpleButton();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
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
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceType.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.lblTruckNum);
            this.layoutControl1.Controls.Add(this.lblArriveStation);
            this.layoutControl1.Controls.Add(this.lblTruckCard);
            this.layoutControl1.Controls.Add(this.lblDriver);
            this.layoutControl1.Controls.Add(this.lblBillCount);
            this.layoutControl1.Controls.Add(this.lblFreightNum);
            this.layoutControl1.Controls.Add(this.lblCarriage);
            this.layoutControl1.Controls.Add(this.lblCheckCarriage);
            this.layoutControl1.Controls.Add(this.lblLoadType);
            this.layoutControl1.Controls.Add(this.lblLoadFee);
            this.layoutControl1.Controls.Add(this.txtTruckFee);
            this.layoutControl1.Controls.Add(this.txtBalanceType);
            this.layoutControl1.Controls.Add(this.lblWorkGroup);
            this.layoutControl1.Controls.Add(this.btnWorkGroup);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(560, 262);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblTruckNum
            // 
            this.lblTruckNum.Location = new System.Drawing.Point(65, 12);
            this.lblTruckNum.Name = "lblTruckNum";
            this.lblTruckNum.Text = "";
            this.lblTruckNum.Size = new System.Drawing.Size(213, 22);
            this.lblTruckNum.TabIndex = 1;
            // 
            // lblArriveStation
            // 
            this.lblArriveStation.Location = new System.Drawing.Point(335, 12);
            this.lblArriveStation.Name = "lblArriveStation";
            this.lblArriveStation.Text = "";
            this.lblArriveStation.Size = new System.Drawing.Size(213, 22);
            this.lblArriveStation.TabIndex = 2;
            // 
            // lblTruckCard
            // 
            this.lblTruckCard.Location = new System.Drawing.Point(65, 38);
            this.lblTruckCard.Name = "lblTruckCard";
            this.lblTruckCard.Text = "";
            this.lblTruckCard.Size = new System.Drawing.Size(213, 22);
            this.lblTruckCard.TabIndex = 3;
            // 
            // lblDriver
            // 
            this.lblDriver.Location = new System.Drawing.Point(335, 38);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Text = "";
            this.lblDriver.Size = new System.Drawing.Size(213, 22);
            this.lblDriver.TabIndex = 4;
            // 
            // lblBillCount
            // 
            this.lblBillCount.Location = new System.Drawing.Point(65, 64);
            this.lblBillCount.Name = "lblBillCount";
            this.lblBillCount.Text = "";
            this.lblBillCount.Size = new System.Drawing.Size(213, 22);
            this.lblBillCount.TabIndex = 5;
            // 
            // lblFreightNum
            // 
            this.lblFreightNum.Location = new System.Drawing.Point(335, 64);
            this.lblFreightNum.Name = "lblFreightNum";
            this.lblFreightNum.Text = "";
            this.lblFreightNum.Size = new System.Drawing.Size(213, 22);
            this.lblFreightNum.TabIndex = 6;
            // 
            // lblCarriage
            // 
            this.lblCarriage.Location = new System.Drawing.Point(65, 90);
            this.lblCarriage.Name = "lblCarriage";
            this.lblCarriage.Text = "";
            this.lblCarriage.Size = new System.Drawing.Size(213, 22);
            this.lblCarriage.TabIndex = 7;
            // 
            // lblCheckCarriage
            // 
            this.lblCheckCarriage.Location = new System.Drawing.Point(335, 90);
            this.lblCheckCarriage.Name = "lblCheckCarriage";
            this.lblCheckCarriage.Text = "";
            this.lblCheckCarriage.Size = new System.Drawing.Size(213, 22);
            this.lblCheckCarriage.TabIndex = 8;
            // 
            // lblLoadType
            // 
            this.lblLoadType.Location = new System.Drawing.Point(65, 116);
            this.lblLoadType.Name = "lblLoadType";
            this.lblLoadType.Text = "";
            this.lblLoadType.Size = new System.Drawing.Size(213, 22);
            this.lblLoadType.TabIndex = 9;
            // 
            // lblLoadFee
            // 
            this.lblLoadFee.Location = new System.Drawing.Point(335, 116);
            this.lblLoadFee.Name = "lblLoadFee";
            this.lblLoadFee.Text = "";
            this.lblLoadFee.Size = new System.Drawing.Size(213, 22);
            this.lblLoadFee.TabIndex = 10;
            // 
            // txtTruckFee
            // 
            this.txtTruckFee.Location = new System.Drawing.Point(65, 142);
            this.txtTruckFee.Name = "txtTruckFee";
            this.txtTruckFee.Size = new System.Drawing.Size(213, 22);
            this.txtTruckFee.StyleController = this.layoutControl1;
            this.txtTruckFee.TabIndex = 11;
            // 
            // txtBalanceType
            // 
            this.txtBalanceType.Location = new System.Drawing.Point(335, 142);
            this.txtBalanceType.Name = "txtBalanceType";
            this.txtBalanceType.Properties.Items.AddRange(new object[] {
            "到付",
            "现付",
            "回付",
            "提付"});
            this.txtBalanceType.Size = new System.Drawing.Size(213, 22);
            this.txtBalanceType.StyleController = this.layoutControl1;
            this.txtBalanceType.TabIndex = 12;
            // 
            // lblWorkGroup
            // 
            this.lblWorkGroup.Location = new System.Drawing.Point(65, 168);
            this.lblWorkGroup.Name = "lblWorkGroup";
            this.lblWorkGroup.Text = "";
            this.lblWorkGroup.Size = new System.Drawing.Size(373, 22);
            this.lblWorkGroup.TabIndex = 13;
            // 
            // btnWorkGroup
            // 
            this.btnWorkGroup.Location = new System.Drawing.Point(442, 168);
            this.btnWorkGroup.Name = "btnWorkGroup";
            this.btnWorkGroup.Text = "选择班组";
            this.btnWorkGroup.Size = new System.Drawing.Size(106, 22);
            this.btnWorkGroup.TabIndex = 14;
            this.btnWorkGroup.Click += new System.EventHandler(this.btnWorkGroup_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(65, 194);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(483, 56);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 15;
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
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(560, 262);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblTruckNum;
            this.layoutControlItem1.CustomizationFormText = "车次";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem1.Text = "车次";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblArriveStation;
            this.layoutControlItem2.CustomizationFormText = "到达站";
            this.layoutControlItem2.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem2.Text = "到达站";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblTruckCard;
            this.layoutControlItem3.CustomizationFormText = "车牌号";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem3.Text = "车牌号";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblDriver;
            this.layoutControlItem4.CustomizationFormText = "司机";
            this.layoutControlItem4.Location = new System.Drawing.Point(270, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem4.Text = "司机";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblBillCount;
            this.layoutControlItem5.CustomizationFormText = "票数";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem5.Text = "票数";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblFreightNum;
            this.layoutControlItem6.CustomizationFormText = "件数";
            this.layoutControlItem6.Location = new System.Drawing.Point(270, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem6.Text = "件数";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblCarriage;
            this.layoutControlItem7.CustomizationFormText = "运费合计";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem7.Text = "运费合计";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblCheckCarriage;
            this.layoutControlItem8.CustomizationFormText = "手核运费";
            this.layoutControlItem8.Location = new System.Drawing.Point(270, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem8.Text = "手核运费";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblLoadType;
            this.layoutControlItem9.CustomizationFormText = "装车方式";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem9.Text = "装车方式";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lblLoadFee;
            this.layoutControlItem10.CustomizationFormText = "装车费";
            this.layoutControlItem10.Location = new System.Drawing.Point(270, 104);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem10.Text = "装车费";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtTruckFee;
            this.layoutControlItem11.CustomizationFormText = "车费";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem11.Text = "车费";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtBalanceType;
            this.layoutControlItem12.CustomizationFormText = "车费类型";
            this.layoutControlItem12.Location = new System.Drawing.Point(270, 130);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem12.Text = "车费类型";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblWorkGroup;
            this.layoutControlItem13.CustomizationFormText = "装车班组";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(430, 26);
            this.layoutControlItem13.Text = "装车班组";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnWorkGroup;
            this.layoutControlItem14.CustomizationFormText = "选择班组";
            this.layoutControlItem14.Location = new System.Drawing.Point(430, 156);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem14.Text = "选择班组";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtRemark;
            this.layoutControlItem15.CustomizationFormText = "备注";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(540, 60);
            this.layoutControlItem15.Text = "备注";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(393, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 100;
            this.btnOK.Text = "确认出库";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(473, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmHqLoadConfirmCK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 305);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmHqLoadConfirmCK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "确认出库";
            this.Load += new System.EventHandler(this.FrmHqLoadConfirmCK_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceType.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblTruckNum;
        private DevExpress.XtraEditors.LabelControl lblArriveStation;
        private DevExpress.XtraEditors.LabelControl lblTruckCard;
        private DevExpress.XtraEditors.LabelControl lblDriver;
        private DevExpress.XtraEditors.LabelControl lblBillCount;
        private DevExpress.XtraEditors.LabelControl lblFreightNum;
        private DevExpress.XtraEditors.LabelControl lblCarriage;
        private DevExpress.XtraEditors.LabelControl lblCheckCarriage;
        private DevExpress.XtraEditors.LabelControl lblLoadType;
        private DevExpress.XtraEditors.LabelControl lblLoadFee;
        private DevExpress.XtraEditors.TextEdit txtTruckFee;
        private DevExpress.XtraEditors.ComboBoxEdit txtBalanceType;
        private DevExpress.XtraEditors.LabelControl lblWorkGroup;
        private DevExpress.XtraEditors.SimpleButton btnWorkGroup;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
