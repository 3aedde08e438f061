namespace Zendator.LMS.UI
{
    partial class FrmHqLoadPrint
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
            this.lblLDate = new DevExpress.XtraEditors.LabelControl();
            this.lblTruckCard = new DevExpress.XtraEditors.LabelControl();
            this.lblDriver = new DevExpress.XtraEditors.LabelControl();
            this.lblTruckFee = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblFeeTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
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
            this.layoutControl1.Controls.Add(this.lblTruckNum);
            this.layoutControl1.Controls.Add(this.lblArriveStation);
            this.layoutControl1.Controls.Add(this.lblLDate);
            this.layoutControl1.Controls.Add(this.lblTruckCard);
            this.layoutControl1.Controls.Add(this.lblDriver);
            this.layoutControl1.Controls.Add(this.lblTruckFee);
            this.layoutControl1.Controls.Add(this.lblTotal);
            this.layoutControl1.Controls.Add(this.lblFeeTotal);
            this.layoutControl1.Controls.Add(this.lblState);
            this.layoutControl1.Controls.Add(this.winGridView1);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 478);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblTruckNum
            // 
            this.lblTruckNum.Location = new System.Drawing.Point(65, 12);
            this.lblTruckNum.Name = "lblTruckNum";
            this.lblTruckNum.Text = "";
            this.lblTruckNum.Size = new System.Drawing.Size(236, 22);
            this.lblTruckNum.TabIndex = 1;
            // 
            // lblArriveStation
            // 
            this.lblArriveStation.Location = new System.Drawing.Point(358, 12);
            this.lblArriveStation.Name = "lblArriveStation";
            this.lblArriveStation.Text = "";
            this.lblArriveStation.Size = new System.Drawing.Size(236, 22);
            this.lblArriveStation.TabIndex = 2;
            // 
            // lblLDate
            // 
            this.lblLDate.Location = new System.Drawing.Point(651, 12);
            this.lblLDate.Name = "lblLDate";
            this.lblLDate.Text = "";
            this.lblLDate.Size = new System.Drawing.Size(237, 22);
            this.lblLDate.TabIndex = 3;
            // 
            // lblTruckCard
            // 
            this.lblTruckCard.Location = new System.Drawing.Point(65, 38);
            this.lblTruckCard.Name = "lblTruckCard";
            this.lblTruckCard.Text = "";
            this.lblTruckCard.Size = new System.Drawing.Size(236, 22);
            this.lblTruckCard.TabIndex = 4;
            // 
            // lblDriver
            // 
            this.lblDriver.Location = new System.Drawing.Point(358, 38);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Text = "";
            this.lblDriver.Size = new System.Drawing.Size(236, 22);
            this.lblDriver.TabIndex = 5;
            // 
            // lblTruckFee
            // 
            this.lblTruckFee.Location = new System.Drawing.Point(651, 38);
            this.lblTruckFee.Name = "lblTruckFee";
            this.lblTruckFee.Text = "";
            this.lblTruckFee.Size = new System.Drawing.Size(237, 22);
            this.lblTruckFee.TabIndex = 6;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(65, 64);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "";
            this.lblTotal.Size = new System.Drawing.Size(236, 22);
            this.lblTotal.TabIndex = 7;
            // 
            // lblFeeTotal
            // 
            this.lblFeeTotal.Location = new System.Drawing.Point(358, 64);
            this.lblFeeTotal.Name = "lblFeeTotal";
            this.lblFeeTotal.Text = "";
            this.lblFeeTotal.Size = new System.Drawing.Size(236, 22);
            this.lblFeeTotal.TabIndex = 8;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(651, 64);
            this.lblState.Name = "lblState";
            this.lblState.Text = "";
            this.lblState.Size = new System.Drawing.Size(237, 22);
            this.lblState.TabIndex = 9;
            // 
            // winGridView1
            // 
            this.winGridView1.Location = new System.Drawing.Point(12, 90);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.Size = new System.Drawing.Size(876, 376);
            this.winGridView1.TabIndex = 10;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 478);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblTruckNum;
            this.layoutControlItem1.CustomizationFormText = "车次";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(293, 26);
            this.layoutControlItem1.Text = "车次";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblArriveStation;
            this.layoutControlItem2.CustomizationFormText = "到达网点";
            this.layoutControlItem2.Location = new System.Drawing.Point(293, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(293, 26);
            this.layoutControlItem2.Text = "到达网点";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblLDate;
            this.layoutControlItem3.CustomizationFormText = "装车时间";
            this.layoutControlItem3.Location = new System.Drawing.Point(586, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(294, 26);
            this.layoutControlItem3.Text = "装车时间";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblTruckCard;
            this.layoutControlItem4.CustomizationFormText = "车牌号";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(293, 26);
            this.layoutControlItem4.Text = "车牌号";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblDriver;
            this.layoutControlItem5.CustomizationFormText = "司机";
            this.layoutControlItem5.Location = new System.Drawing.Point(293, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(293, 26);
            this.layoutControlItem5.Text = "司机";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblTruckFee;
            this.layoutControlItem6.CustomizationFormText = "车费";
            this.layoutControlItem6.Location = new System.Drawing.Point(586, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(294, 26);
            this.layoutControlItem6.Text = "车费";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblTotal;
            this.layoutControlItem7.CustomizationFormText = "件数";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(293, 26);
            this.layoutControlItem7.Text = "件数";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblFeeTotal;
            this.layoutControlItem8.CustomizationFormText = "运费合计";
            this.layoutControlItem8.Location = new System.Drawing.Point(293, 52);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(293, 26);
            this.layoutControlItem8.Text = "运费合计";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblState;
            this.layoutControlItem9.CustomizationFormText = "状态";
            this.layoutControlItem9.Location = new System.Drawing.Point(586, 52);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(294, 26);
            this.layoutControlItem9.Text = "状态";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.winGridView1;
            this.layoutControlItem10.CustomizationFormText = "";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(880, 380);
            this.layoutControlItem10.Text = "";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(733, 486);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 100;
            this.btnPrint.Text = "打 印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(813, 486);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmHqLoadPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 521);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmHqLoadPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "总部装车明细";
            this.Load += new System.EventHandler(this.FrmHqLoadPrint_Load);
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
        private DevExpress.XtraEditors.LabelControl lblTruckNum;
        private DevExpress.XtraEditors.LabelControl lblArriveStation;
        private DevExpress.XtraEditors.LabelControl lblLDate;
        private DevExpress.XtraEditors.LabelControl lblTruckCard;
        private DevExpress.XtraEditors.LabelControl lblDriver;
        private DevExpress.XtraEditors.LabelControl lblTruckFee;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblFeeTotal;
        private DevExpress.XtraEditors.LabelControl lblState;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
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
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
