namespace Zendator.LMS.UI
{
    partial class FrmArriveConfirm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArriveConfirm));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtZZCount = new DevExpress.XtraEditors.LabelControl();
            this.txtBillCount = new DevExpress.XtraEditors.LabelControl();
            this.txtTruckCard = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliverType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillType = new DevExpress.XtraEditors.RadioGroup();
            this.btnPrintBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintTruck = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtNum = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtReciveState = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.txtEndstation = new UserStation();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.txtEName = new DevExpress.XtraEditors.TextEdit();
            this.txtEPhone = new DevExpress.XtraEditors.TextEdit();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliverType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciveState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPhone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.txtZZCount);
            this.panelControl1.Controls.Add(this.txtBillCount);
            this.panelControl1.Controls.Add(this.txtTruckCard);
            this.panelControl1.Controls.Add(this.txtDeliverType);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtBillType);
            this.panelControl1.Controls.Add(this.btnPrintBill);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnPrintTruck);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.txtNum);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.txtReciveState);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.txtEndstation);
            this.panelControl1.Controls.Add(this.btnConfirm);
            this.panelControl1.Controls.Add(this.txtEName);
            this.panelControl1.Controls.Add(this.txtEPhone);
            this.panelControl1.Location = new System.Drawing.Point(13, 13);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1239, 84);
            this.panelControl1.TabIndex = 51;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(674, 54);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 22);
            this.simpleButton1.TabIndex = 58;
            this.simpleButton1.Text = "打印发货单";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtZZCount
            // 
            this.txtZZCount.Location = new System.Drawing.Point(546, 54);
            this.txtZZCount.Name = "txtZZCount";
            this.txtZZCount.Size = new System.Drawing.Size(36, 14);
            this.txtZZCount.TabIndex = 18;
            this.txtZZCount.Text = "车次：";
            // 
            // txtBillCount
            // 
            this.txtBillCount.Location = new System.Drawing.Point(403, 54);
            this.txtBillCount.Name = "txtBillCount";
            this.txtBillCount.Size = new System.Drawing.Size(36, 14);
            this.txtBillCount.TabIndex = 18;
            this.txtBillCount.Text = "车次：";
            // 
            // txtTruckCard
            // 
            this.txtTruckCard.Location = new System.Drawing.Point(222, 53);
            this.txtTruckCard.Name = "txtTruckCard";
            this.txtTruckCard.Size = new System.Drawing.Size(36, 14);
            this.txtTruckCard.TabIndex = 18;
            this.txtTruckCard.Text = "车次：";
            // 
            // txtDeliverType
            // 
            this.txtDeliverType.EditValue = "";
            this.txtDeliverType.Location = new System.Drawing.Point(276, 15);
            this.txtDeliverType.Name = "txtDeliverType";
            this.txtDeliverType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDeliverType.Properties.Appearance.Options.UseFont = true;
            this.txtDeliverType.Properties.AutoHeight = false;
            this.txtDeliverType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDeliverType.Properties.ImmediatePopup = true;
            this.txtDeliverType.Properties.NullText = "";
            this.txtDeliverType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDeliverType.Properties.ValidateOnEnterKey = true;
            this.txtDeliverType.Size = new System.Drawing.Size(120, 26);
            this.txtDeliverType.TabIndex = 57;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(407, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "收货人";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(968, 22);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 18;
            this.labelControl7.Text = "票据类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(778, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "签收状态";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(587, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "收货电话";
            // 
            // txtBillType
            // 
            this.txtBillType.EditValue = "";
            this.txtBillType.Location = new System.Drawing.Point(1022, 15);
            this.txtBillType.Name = "txtBillType";
            this.txtBillType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtBillType.Properties.Appearance.Options.UseFont = true;
            this.txtBillType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ZD", "直达"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ZZ", "中转")});
            this.txtBillType.Size = new System.Drawing.Size(155, 26);
            this.txtBillType.TabIndex = 53;
            // 
            // btnPrintBill
            // 
            this.btnPrintBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintBill.Location = new System.Drawing.Point(832, 57);
            this.btnPrintBill.Name = "btnPrintBill";
            this.btnPrintBill.Size = new System.Drawing.Size(70, 22);
            this.btnPrintBill.TabIndex = 49;
            this.btnPrintBill.Text = "打印提货单";
            this.btnPrintBill.Visible = false;
            this.btnPrintBill.Click += new System.EventHandler(this.btnPrintBill_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1154, 53);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 49;
            this.btnExport.Text = "导出中转票";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrintTruck
            // 
            this.btnPrintTruck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintTruck.Location = new System.Drawing.Point(750, 53);
            this.btnPrintTruck.Name = "btnPrintTruck";
            this.btnPrintTruck.Size = new System.Drawing.Size(70, 22);
            this.btnPrintTruck.TabIndex = 24;
            this.btnPrintTruck.Text = "打印大单";
            this.btnPrintTruck.Visible = false;
            this.btnPrintTruck.Click += new System.EventHandler(this.btnPrintTruck_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(222, 21);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "交货方式";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1078, 53);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 22);
            this.btnPrint.TabIndex = 49;
            this.btnPrint.Text = "打印中转票";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(492, 53);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = "中转票数：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(348, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "直达票数：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(192, 53);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "车号：";
            // 
            // txtNum
            // 
            this.txtNum.Location = new System.Drawing.Point(48, 53);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(36, 14);
            this.txtNum.TabIndex = 18;
            this.txtNum.Text = "车次：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(14, 53);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 18;
            this.labelControl12.Text = "车次：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(14, 21);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 18;
            this.labelControl13.Text = "到达站";
            // 
            // txtReciveState
            // 
            this.txtReciveState.EditValue = "N";
            this.txtReciveState.Location = new System.Drawing.Point(832, 15);
            this.txtReciveState.Name = "txtReciveState";
            this.txtReciveState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtReciveState.Properties.Appearance.Options.UseFont = true;
            this.txtReciveState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "未签收"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Y", "已签收")});
            this.txtReciveState.Size = new System.Drawing.Size(126, 26);
            this.txtReciveState.TabIndex = 50;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Location = new System.Drawing.Point(927, 53);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(70, 22);
            this.simpleButton3.TabIndex = 24;
            this.simpleButton3.Text = "查询";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // txtEndstation
            // 
            this.txtEndstation.BackColor = System.Drawing.Color.Transparent;
            this.txtEndstation.BelongStationID = null;
            this.txtEndstation.ContainSubCity = null;
            this.txtEndstation.CurUserID = null;
            this.txtEndstation.CurWorkerGroup = null;
            this.txtEndstation.CustomBelongHQ = null;
            this.txtEndstation.CustomIsValid = null;
            this.txtEndstation.CustomStationValue = "";
            this.txtEndstation.CustomSType = null;
            this.txtEndstation.FPType = null;
            this.txtEndstation.IsDisplayAll = null;
            this.txtEndstation.IsNoIncludeLeafStation = null;
            this.txtEndstation.IsWorkgrooupUnload = null;
            this.txtEndstation.Location = new System.Drawing.Point(53, 15);
            this.txtEndstation.Margin = new System.Windows.Forms.Padding(0);
            this.txtEndstation.Name = "txtEndstation";
            this.txtEndstation.OnlySideOutStation = null;
            this.txtEndstation.PlatCode = null;
            this.txtEndstation.RelationStationIDs = null;
            this.txtEndstation.Size = new System.Drawing.Size(130, 26);
            this.txtEndstation.TabIndex = 17;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(1003, 53);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(70, 22);
            this.btnConfirm.TabIndex = 26;
            this.btnConfirm.Text = "确认签收";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtEName
            // 
            this.txtEName.Location = new System.Drawing.Point(449, 15);
            this.txtEName.Name = "txtEName";
            this.txtEName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEName.Properties.Appearance.Options.UseFont = true;
            this.txtEName.Size = new System.Drawing.Size(124, 26);
            this.txtEName.TabIndex = 50;
            // 
            // txtEPhone
            // 
            this.txtEPhone.Location = new System.Drawing.Point(641, 15);
            this.txtEPhone.Name = "txtEPhone";
            this.txtEPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEPhone.Properties.Appearance.Options.UseFont = true;
            this.txtEPhone.Size = new System.Drawing.Size(125, 26);
            this.txtEPhone.TabIndex = 51;
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.AutoScroll = true;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 102);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1239, 478);
            this.winGridView1.TabIndex = 32;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(12, 586);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 19);
            this.labelControl6.TabIndex = 53;
            this.labelControl6.Text = "发车备注:";
            // 
            // lblRemark
            // 
            this.lblRemark.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemark.Location = new System.Drawing.Point(88, 586);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(30, 19);
            this.lblRemark.TabIndex = 52;
            this.lblRemark.Text = "      ";
            // 
            // FrmArriveConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 608);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmArriveConfirm";
            this.Text = "到货签收";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliverType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciveState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPhone.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl txtZZCount;
        private DevExpress.XtraEditors.LabelControl txtBillCount;
        private DevExpress.XtraEditors.LabelControl txtTruckCard;
        private DevExpress.XtraEditors.LookUpEdit txtDeliverType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup txtBillType;
        private DevExpress.XtraEditors.SimpleButton btnPrintBill;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrintTruck;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl txtNum;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.RadioGroup txtReciveState;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private UserStation txtEndstation;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.TextEdit txtEName;
        private DevExpress.XtraEditors.TextEdit txtEPhone;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
