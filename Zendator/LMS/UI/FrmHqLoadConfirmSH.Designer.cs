namespace Zendator.LMS.UI
{
    partial class FrmHqLoadConfirmSH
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblStations = new DevExpress.XtraEditors.LabelControl();
            this.lblTruckCount = new DevExpress.XtraEditors.LabelControl();
            this.lblBillCount = new DevExpress.XtraEditors.LabelControl();
            this.lblFreightNum = new DevExpress.XtraEditors.LabelControl();
            this.lblWeight = new DevExpress.XtraEditors.LabelControl();
            this.lblBulk = new DevExpress.XtraEditors.LabelControl();
            this.lblCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblSingCarriage = new DevExpress.XtraEditors.LabelControl();
            this.txtCarCost = new DevExpress.XtraEditors.TextEdit();
            this.txtCarType = new DevExpress.XtraEditors.ComboBoxEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarType.Properties)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.lblStations);
            this.layoutControl1.Controls.Add(this.lblTruckCount);
            this.layoutControl1.Controls.Add(this.lblBillCount);
            this.layoutControl1.Controls.Add(this.lblFreightNum);
            this.layoutControl1.Controls.Add(this.lblWeight);
            this.layoutControl1.Controls.Add(this.lblBulk);
            this.layoutControl1.Controls.Add(this.lblCarriage);
            this.layoutControl1.Controls.Add(this.lblSingCarriage);
            this.layoutControl1.Controls.Add(this.txtCarCost);
            this.layoutControl1.Controls.Add(this.txtCarType);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(760, 394);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(736, 216);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // lblStations
            // 
            this.lblStations.Location = new System.Drawing.Point(65, 232);
            this.lblStations.Name = "lblStations";
            this.lblStations.Text = "";
            this.lblStations.Size = new System.Drawing.Size(683, 22);
            this.lblStations.TabIndex = 2;
            // 
            // lblTruckCount
            // 
            this.lblTruckCount.Location = new System.Drawing.Point(65, 258);
            this.lblTruckCount.Name = "lblTruckCount";
            this.lblTruckCount.Text = "";
            this.lblTruckCount.Size = new System.Drawing.Size(189, 22);
            this.lblTruckCount.TabIndex = 3;
            // 
            // lblBillCount
            // 
            this.lblBillCount.Location = new System.Drawing.Point(311, 258);
            this.lblBillCount.Name = "lblBillCount";
            this.lblBillCount.Text = "";
            this.lblBillCount.Size = new System.Drawing.Size(189, 22);
            this.lblBillCount.TabIndex = 4;
            // 
            // lblFreightNum
            // 
            this.lblFreightNum.Location = new System.Drawing.Point(557, 258);
            this.lblFreightNum.Name = "lblFreightNum";
            this.lblFreightNum.Text = "";
            this.lblFreightNum.Size = new System.Drawing.Size(191, 22);
            this.lblFreightNum.TabIndex = 5;
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(65, 284);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Text = "";
            this.lblWeight.Size = new System.Drawing.Size(189, 22);
            this.lblWeight.TabIndex = 6;
            // 
            // lblBulk
            // 
            this.lblBulk.Location = new System.Drawing.Point(311, 284);
            this.lblBulk.Name = "lblBulk";
            this.lblBulk.Text = "";
            this.lblBulk.Size = new System.Drawing.Size(189, 22);
            this.lblBulk.TabIndex = 7;
            // 
            // lblCarriage
            // 
            this.lblCarriage.Location = new System.Drawing.Point(557, 284);
            this.lblCarriage.Name = "lblCarriage";
            this.lblCarriage.Text = "";
            this.lblCarriage.Size = new System.Drawing.Size(191, 22);
            this.lblCarriage.TabIndex = 8;
            // 
            // lblSingCarriage
            // 
            this.lblSingCarriage.Location = new System.Drawing.Point(65, 310);
            this.lblSingCarriage.Name = "lblSingCarriage";
            this.lblSingCarriage.Text = "";
            this.lblSingCarriage.Size = new System.Drawing.Size(189, 22);
            this.lblSingCarriage.TabIndex = 9;
            // 
            // txtCarCost
            // 
            this.txtCarCost.Location = new System.Drawing.Point(311, 310);
            this.txtCarCost.Name = "txtCarCost";
            this.txtCarCost.Size = new System.Drawing.Size(189, 22);
            this.txtCarCost.StyleController = this.layoutControl1;
            this.txtCarCost.TabIndex = 10;
            // 
            // txtCarType
            // 
            this.txtCarType.Location = new System.Drawing.Point(557, 310);
            this.txtCarType.Name = "txtCarType";
            this.txtCarType.Properties.Items.AddRange(new object[] {
            "到付",
            "现付",
            "回付",
            "提付"});
            this.txtCarType.Size = new System.Drawing.Size(191, 22);
            this.txtCarType.StyleController = this.layoutControl1;
            this.txtCarType.TabIndex = 11;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(65, 336);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(683, 46);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(760, 394);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.CustomizationFormText = "";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(740, 220);
            this.layoutControlItem1.Text = "";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblStations;
            this.layoutControlItem2.CustomizationFormText = "到达网点";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(740, 26);
            this.layoutControlItem2.Text = "到达网点";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblTruckCount;
            this.layoutControlItem3.CustomizationFormText = "车次数";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem3.Text = "车次数";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblBillCount;
            this.layoutControlItem4.CustomizationFormText = "票数";
            this.layoutControlItem4.Location = new System.Drawing.Point(246, 246);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem4.Text = "票数";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblFreightNum;
            this.layoutControlItem5.CustomizationFormText = "件数";
            this.layoutControlItem5.Location = new System.Drawing.Point(492, 246);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem5.Text = "件数";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblWeight;
            this.layoutControlItem6.CustomizationFormText = "总重量";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem6.Text = "总重量";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblBulk;
            this.layoutControlItem7.CustomizationFormText = "总体积";
            this.layoutControlItem7.Location = new System.Drawing.Point(246, 272);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem7.Text = "总体积";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblCarriage;
            this.layoutControlItem8.CustomizationFormText = "运费合计";
            this.layoutControlItem8.Location = new System.Drawing.Point(492, 272);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem8.Text = "运费合计";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblSingCarriage;
            this.layoutControlItem9.CustomizationFormText = "手核运费";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem9.Text = "手核运费";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtCarCost;
            this.layoutControlItem10.CustomizationFormText = "车费";
            this.layoutControlItem10.Location = new System.Drawing.Point(246, 298);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem10.Text = "车费";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtCarType;
            this.layoutControlItem11.CustomizationFormText = "车费类型";
            this.layoutControlItem11.Location = new System.Drawing.Point(492, 298);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem11.Text = "车费类型";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtRemark;
            this.layoutControlItem12.CustomizationFormText = "审核备注";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 324);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(740, 50);
            this.layoutControlItem12.Text = "审核备注";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(593, 402);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 100;
            this.btnOK.Text = "审 核";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(673, 402);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmHqLoadConfirmSH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 437);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmHqLoadConfirmSH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "发车审核";
            this.Load += new System.EventHandler(this.FrmHqLoadConfirmSH_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarType.Properties)).EndInit();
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
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl lblStations;
        private DevExpress.XtraEditors.LabelControl lblTruckCount;
        private DevExpress.XtraEditors.LabelControl lblBillCount;
        private DevExpress.XtraEditors.LabelControl lblFreightNum;
        private DevExpress.XtraEditors.LabelControl lblWeight;
        private DevExpress.XtraEditors.LabelControl lblBulk;
        private DevExpress.XtraEditors.LabelControl lblCarriage;
        private DevExpress.XtraEditors.LabelControl lblSingCarriage;
        private DevExpress.XtraEditors.TextEdit txtCarCost;
        private DevExpress.XtraEditors.ComboBoxEdit txtCarType;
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
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
