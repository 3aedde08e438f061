namespace Zendator.LMS.UI
{
    partial class FrmEditHQCost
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
            this.lblStation = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.txtHQMFee = new DevExpress.XtraEditors.TextEdit();
            this.txtECentRatio = new DevExpress.XtraEditors.TextEdit();
            this.txtHQStartPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtHQWeightPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtHQBulkPrice = new DevExpress.XtraEditors.TextEdit();
            this.lblEmpty = new DevExpress.XtraEditors.LabelControl();
            this.txtHQUnloadSPriceKG = new DevExpress.XtraEditors.TextEdit();
            this.txtHQUnloadFeeKG = new DevExpress.XtraEditors.TextEdit();
            this.txtHQUnloadFeeM3 = new DevExpress.XtraEditors.TextEdit();
            this.txtHQLoadSPriceKG = new DevExpress.XtraEditors.TextEdit();
            this.txtHQLoadFeeKG = new DevExpress.XtraEditors.TextEdit();
            this.txtHQLoadFeeM3 = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQMFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtECentRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQStartPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQWeightPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQBulkPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQUnloadSPriceKG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQUnloadFeeKG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQUnloadFeeM3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQLoadSPriceKG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQLoadFeeKG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQLoadFeeM3.Properties)).BeginInit();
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
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.lblStation);
            this.layoutControl1.Controls.Add(this.lblState);
            this.layoutControl1.Controls.Add(this.txtHQMFee);
            this.layoutControl1.Controls.Add(this.txtECentRatio);
            this.layoutControl1.Controls.Add(this.txtHQStartPrice);
            this.layoutControl1.Controls.Add(this.txtHQWeightPrice);
            this.layoutControl1.Controls.Add(this.txtHQBulkPrice);
            this.layoutControl1.Controls.Add(this.lblEmpty);
            this.layoutControl1.Controls.Add(this.txtHQUnloadSPriceKG);
            this.layoutControl1.Controls.Add(this.txtHQUnloadFeeKG);
            this.layoutControl1.Controls.Add(this.txtHQUnloadFeeM3);
            this.layoutControl1.Controls.Add(this.txtHQLoadSPriceKG);
            this.layoutControl1.Controls.Add(this.txtHQLoadFeeKG);
            this.layoutControl1.Controls.Add(this.txtHQLoadFeeM3);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(560, 202);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblStation
            // 
            this.lblStation.Location = new System.Drawing.Point(77, 12);
            this.lblStation.Name = "lblStation";
            this.lblStation.Text = "";
            this.lblStation.Size = new System.Drawing.Size(201, 22);
            this.lblStation.TabIndex = 1;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(347, 12);
            this.lblState.Name = "lblState";
            this.lblState.Text = "";
            this.lblState.Size = new System.Drawing.Size(201, 22);
            this.lblState.TabIndex = 2;
            // 
            // txtHQMFee
            // 
            this.txtHQMFee.Location = new System.Drawing.Point(77, 38);
            this.txtHQMFee.Name = "txtHQMFee";
            this.txtHQMFee.Size = new System.Drawing.Size(201, 22);
            this.txtHQMFee.StyleController = this.layoutControl1;
            this.txtHQMFee.TabIndex = 3;
            // 
            // txtECentRatio
            // 
            this.txtECentRatio.Location = new System.Drawing.Point(347, 38);
            this.txtECentRatio.Name = "txtECentRatio";
            this.txtECentRatio.Size = new System.Drawing.Size(201, 22);
            this.txtECentRatio.StyleController = this.layoutControl1;
            this.txtECentRatio.TabIndex = 4;
            // 
            // txtHQStartPrice
            // 
            this.txtHQStartPrice.Location = new System.Drawing.Point(77, 64);
            this.txtHQStartPrice.Name = "txtHQStartPrice";
            this.txtHQStartPrice.Size = new System.Drawing.Size(201, 22);
            this.txtHQStartPrice.StyleController = this.layoutControl1;
            this.txtHQStartPrice.TabIndex = 5;
            // 
            // txtHQWeightPrice
            // 
            this.txtHQWeightPrice.Location = new System.Drawing.Point(347, 64);
            this.txtHQWeightPrice.Name = "txtHQWeightPrice";
            this.txtHQWeightPrice.Size = new System.Drawing.Size(201, 22);
            this.txtHQWeightPrice.StyleController = this.layoutControl1;
            this.txtHQWeightPrice.TabIndex = 6;
            // 
            // txtHQBulkPrice
            // 
            this.txtHQBulkPrice.Location = new System.Drawing.Point(77, 90);
            this.txtHQBulkPrice.Name = "txtHQBulkPrice";
            this.txtHQBulkPrice.Size = new System.Drawing.Size(201, 22);
            this.txtHQBulkPrice.StyleController = this.layoutControl1;
            this.txtHQBulkPrice.TabIndex = 7;
            // 
            // lblEmpty
            // 
            this.lblEmpty.Location = new System.Drawing.Point(347, 90);
            this.lblEmpty.Name = "lblEmpty";
            this.lblEmpty.Text = "";
            this.lblEmpty.Size = new System.Drawing.Size(201, 22);
            this.lblEmpty.TabIndex = 8;
            // 
            // txtHQUnloadSPriceKG
            // 
            this.txtHQUnloadSPriceKG.Location = new System.Drawing.Point(77, 116);
            this.txtHQUnloadSPriceKG.Name = "txtHQUnloadSPriceKG";
            this.txtHQUnloadSPriceKG.Size = new System.Drawing.Size(201, 22);
            this.txtHQUnloadSPriceKG.StyleController = this.layoutControl1;
            this.txtHQUnloadSPriceKG.TabIndex = 9;
            // 
            // txtHQUnloadFeeKG
            // 
            this.txtHQUnloadFeeKG.Location = new System.Drawing.Point(347, 116);
            this.txtHQUnloadFeeKG.Name = "txtHQUnloadFeeKG";
            this.txtHQUnloadFeeKG.Size = new System.Drawing.Size(201, 22);
            this.txtHQUnloadFeeKG.StyleController = this.layoutControl1;
            this.txtHQUnloadFeeKG.TabIndex = 10;
            // 
            // txtHQUnloadFeeM3
            // 
            this.txtHQUnloadFeeM3.Location = new System.Drawing.Point(77, 142);
            this.txtHQUnloadFeeM3.Name = "txtHQUnloadFeeM3";
            this.txtHQUnloadFeeM3.Size = new System.Drawing.Size(201, 22);
            this.txtHQUnloadFeeM3.StyleController = this.layoutControl1;
            this.txtHQUnloadFeeM3.TabIndex = 11;
            // 
            // txtHQLoadSPriceKG
            // 
            this.txtHQLoadSPriceKG.Location = new System.Drawing.Point(347, 142);
            this.txtHQLoadSPriceKG.Name = "txtHQLoadSPriceKG";
            this.txtHQLoadSPriceKG.Size = new System.Drawing.Size(201, 22);
            this.txtHQLoadSPriceKG.StyleController = this.layoutControl1;
            this.txtHQLoadSPriceKG.TabIndex = 12;
            // 
            // txtHQLoadFeeKG
            // 
            this.txtHQLoadFeeKG.Location = new System.Drawing.Point(77, 168);
            this.txtHQLoadFeeKG.Name = "txtHQLoadFeeKG";
            this.txtHQLoadFeeKG.Size = new System.Drawing.Size(201, 22);
            this.txtHQLoadFeeKG.StyleController = this.layoutControl1;
            this.txtHQLoadFeeKG.TabIndex = 13;
            // 
            // txtHQLoadFeeM3
            // 
            this.txtHQLoadFeeM3.Location = new System.Drawing.Point(347, 168);
            this.txtHQLoadFeeM3.Name = "txtHQLoadFeeM3";
            this.txtHQLoadFeeM3.Size = new System.Drawing.Size(201, 22);
            this.txtHQLoadFeeM3.StyleController = this.layoutControl1;
            this.txtHQLoadFeeM3.TabIndex = 14;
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
            this.layoutControlItem14});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(560, 202);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblStation;
            this.layoutControlItem1.CustomizationFormText = "网点";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem1.Text = "网点";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblState;
            this.layoutControlItem2.CustomizationFormText = "审核状态";
            this.layoutControlItem2.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem2.Text = "审核状态";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtHQMFee;
            this.layoutControlItem3.CustomizationFormText = "分拣费";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem3.Text = "分拣费";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtECentRatio;
            this.layoutControlItem4.CustomizationFormText = "中转比例";
            this.layoutControlItem4.Location = new System.Drawing.Point(270, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem4.Text = "中转比例";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtHQStartPrice;
            this.layoutControlItem5.CustomizationFormText = "起步价";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem5.Text = "起步价";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtHQWeightPrice;
            this.layoutControlItem6.CustomizationFormText = "重量单价";
            this.layoutControlItem6.Location = new System.Drawing.Point(270, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem6.Text = "重量单价";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtHQBulkPrice;
            this.layoutControlItem7.CustomizationFormText = "体积单价";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem7.Text = "体积单价";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblEmpty;
            this.layoutControlItem8.CustomizationFormText = "";
            this.layoutControlItem8.Location = new System.Drawing.Point(270, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem8.Text = "";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtHQUnloadSPriceKG;
            this.layoutControlItem9.CustomizationFormText = "卸车起步价";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem9.Text = "卸车起步价";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtHQUnloadFeeKG;
            this.layoutControlItem10.CustomizationFormText = "卸车费/KG";
            this.layoutControlItem10.Location = new System.Drawing.Point(270, 104);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem10.Text = "卸车费/KG";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtHQUnloadFeeM3;
            this.layoutControlItem11.CustomizationFormText = "卸车费/M3";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem11.Text = "卸车费/M3";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtHQLoadSPriceKG;
            this.layoutControlItem12.CustomizationFormText = "装车起步价";
            this.layoutControlItem12.Location = new System.Drawing.Point(270, 130);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem12.Text = "装车起步价";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtHQLoadFeeKG;
            this.layoutControlItem13.CustomizationFormText = "装车费/KG";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem13.Text = "装车费/KG";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtHQLoadFeeM3;
            this.layoutControlItem14.CustomizationFormText = "装车费/M3";
            this.layoutControlItem14.Location = new System.Drawing.Point(270, 156);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItem14.Text = "装车费/M3";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(388, 210);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(473, 210);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(308, 210);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 210);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(278, 210);
            // 
            // FrmEditHQCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 245);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditHQCost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分拣中心成本";
            this.Load += new System.EventHandler(this.FrmEditHQCost_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtHQMFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtECentRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQStartPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQWeightPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQBulkPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQUnloadSPriceKG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQUnloadFeeKG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQUnloadFeeM3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQLoadSPriceKG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQLoadFeeKG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHQLoadFeeM3.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblStation;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.TextEdit txtHQMFee;
        private DevExpress.XtraEditors.TextEdit txtECentRatio;
        private DevExpress.XtraEditors.TextEdit txtHQStartPrice;
        private DevExpress.XtraEditors.TextEdit txtHQWeightPrice;
        private DevExpress.XtraEditors.TextEdit txtHQBulkPrice;
        private DevExpress.XtraEditors.LabelControl lblEmpty;
        private DevExpress.XtraEditors.TextEdit txtHQUnloadSPriceKG;
        private DevExpress.XtraEditors.TextEdit txtHQUnloadFeeKG;
        private DevExpress.XtraEditors.TextEdit txtHQUnloadFeeM3;
        private DevExpress.XtraEditors.TextEdit txtHQLoadSPriceKG;
        private DevExpress.XtraEditors.TextEdit txtHQLoadFeeKG;
        private DevExpress.XtraEditors.TextEdit txtHQLoadFeeM3;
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
    }
}
