namespace MELNEMEX.WareHouseMis.ClientDx.Client.Control
{
    partial class UserStandartItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblStandardMonth = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtStandardMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMonthDays = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblDayStandard = new DevExpress.XtraEditors.LabelControl();
            this.lblStandardType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtMoneyMultiple = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyMultiple.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(16, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "月份:";
            // 
            // lblStandardMonth
            // 
            this.lblStandardMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStandardMonth.Location = new System.Drawing.Point(54, 12);
            this.lblStandardMonth.Name = "lblStandardMonth";
            this.lblStandardMonth.Size = new System.Drawing.Size(60, 19);
            this.lblStandardMonth.TabIndex = 1;
            this.lblStandardMonth.Text = "2018-12";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(147, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 19);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "月指标:";
            // 
            // txtStandardMoney
            // 
            this.txtStandardMoney.Location = new System.Drawing.Point(207, 8);
            this.txtStandardMoney.Name = "txtStandardMoney";
            this.txtStandardMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStandardMoney.Properties.Appearance.Options.UseFont = true;
            this.txtStandardMoney.Size = new System.Drawing.Size(100, 26);
            this.txtStandardMoney.TabIndex = 2;
            this.txtStandardMoney.EditValueChanged += new System.EventHandler(this.txtStandardMoney_EditValueChanged);
            this.txtStandardMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStandardMoney_KeyPress);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(336, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 19);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "天数:";
            // 
            // lblMonthDays
            // 
            this.lblMonthDays.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblMonthDays.Location = new System.Drawing.Point(374, 12);
            this.lblMonthDays.Name = "lblMonthDays";
            this.lblMonthDays.Size = new System.Drawing.Size(18, 19);
            this.lblMonthDays.TabIndex = 1;
            this.lblMonthDays.Text = "31";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(462, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 19);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "日指标:";
            // 
            // lblDayStandard
            // 
            this.lblDayStandard.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDayStandard.Location = new System.Drawing.Point(522, 11);
            this.lblDayStandard.Name = "lblDayStandard";
            this.lblDayStandard.Size = new System.Drawing.Size(18, 19);
            this.lblDayStandard.TabIndex = 1;
            this.lblDayStandard.Text = "31";
            // 
            // lblStandardType
            // 
            this.lblStandardType.Location = new System.Drawing.Point(536, 30);
            this.lblStandardType.Name = "lblStandardType";
            this.lblStandardType.Size = new System.Drawing.Size(48, 14);
            this.lblStandardType.TabIndex = 3;
            this.lblStandardType.Text = "指标类型";
            this.lblStandardType.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(640, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 19);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "货款倍数:";
            // 
            // txtMoneyMultiple
            // 
            this.txtMoneyMultiple.Location = new System.Drawing.Point(716, 8);
            this.txtMoneyMultiple.Name = "txtMoneyMultiple";
            this.txtMoneyMultiple.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMoneyMultiple.Properties.Appearance.Options.UseFont = true;
            this.txtMoneyMultiple.Size = new System.Drawing.Size(73, 26);
            this.txtMoneyMultiple.TabIndex = 5;
            this.txtMoneyMultiple.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoneyMultiple_KeyPress);
            // 
            // UserStandartItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.txtMoneyMultiple);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblStandardType);
            this.Controls.Add(this.txtStandardMoney);
            this.Controls.Add(this.lblDayStandard);
            this.Controls.Add(this.lblMonthDays);
            this.Controls.Add(this.lblStandardMonth);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "UserStandartItem";
            this.Size = new System.Drawing.Size(831, 43);
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyMultiple.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblStandardMonth;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtStandardMoney;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblMonthDays;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblDayStandard;
        private DevExpress.XtraEditors.LabelControl lblStandardType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtMoneyMultiple;
    }
}
