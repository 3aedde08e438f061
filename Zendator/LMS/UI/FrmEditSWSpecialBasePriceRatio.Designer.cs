namespace Zendator.LMS.UI
{
    partial class FrmEditSWSpecialBasePriceRatio
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.txtEStation = new DevExpress.XtraEditors.TextEdit();
            this.txtSWBasePriceRatio = new DevExpress.XtraEditors.TextEdit();
            this.txtSStation = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.label18 = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtstartstation = new Zendator.LMS.UI.UserStation();
            this.txtendstation = new Zendator.LMS.UI.UserStation();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWBasePriceRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(298, 195);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(397, 195);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(211, 195);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 190);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 192);
            // 
            // txtEStation
            // 
            this.txtEStation.Enabled = false;
            this.txtEStation.Location = new System.Drawing.Point(323, 62);
            this.txtEStation.Name = "txtEStation";
            this.txtEStation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEStation.Properties.Appearance.Options.UseFont = true;
            this.txtEStation.Size = new System.Drawing.Size(89, 26);
            this.txtEStation.TabIndex = 2;
            this.txtEStation.Visible = false;
            // 
            // txtSWBasePriceRatio
            // 
            this.txtSWBasePriceRatio.EditValue = "";
            this.txtSWBasePriceRatio.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSWBasePriceRatio.Location = new System.Drawing.Point(125, 102);
            this.txtSWBasePriceRatio.Name = "txtSWBasePriceRatio";
            this.txtSWBasePriceRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSWBasePriceRatio.Properties.Appearance.Options.UseFont = true;
            this.txtSWBasePriceRatio.Size = new System.Drawing.Size(81, 26);
            this.txtSWBasePriceRatio.TabIndex = 3;
            this.txtSWBasePriceRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSWBasePriceRatio_KeyPress);
            // 
            // txtSStation
            // 
            this.txtSStation.Enabled = false;
            this.txtSStation.Location = new System.Drawing.Point(323, 33);
            this.txtSStation.Name = "txtSStation";
            this.txtSStation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSStation.Properties.Appearance.Options.UseFont = true;
            this.txtSStation.Size = new System.Drawing.Size(89, 26);
            this.txtSStation.TabIndex = 1;
            this.txtSStation.Visible = false;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.label18);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.txtEStation);
            this.groupControl3.Controls.Add(this.txtstartstation);
            this.groupControl3.Controls.Add(this.txtendstation);
            this.groupControl3.Controls.Add(this.txtSStation);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.txtSWBasePriceRatio);
            this.groupControl3.Location = new System.Drawing.Point(12, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(458, 151);
            this.groupControl3.TabIndex = 337;
            this.groupControl3.Text = "免申请议价路由";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(212, 109);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 14);
            this.label18.TabIndex = 33;
            this.label18.Text = "(0-1)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(28, 74);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "到达网点";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(263, 65);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "到达网点编码";
            this.labelControl4.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(263, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "起运站编码";
            this.labelControl3.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "起运网点";
            // 
            // txtstartstation
            // 
            this.txtstartstation.BackColor = System.Drawing.Color.Transparent;
            this.txtstartstation.BelongStationID = null;
            this.txtstartstation.ContainSubCity = null;
            this.txtstartstation.CurUserID = null;
            this.txtstartstation.CurWorkerGroup = null;
            this.txtstartstation.CustomBelongHQ = null;
            this.txtstartstation.CustomIsValid = null;
            this.txtstartstation.CustomStationValue = "";
            this.txtstartstation.CustomSType = null;
            this.txtstartstation.FPType = null;
            this.txtstartstation.IsDisplayAll = null;
            this.txtstartstation.IsNoIncludeLeafStation = null;
            this.txtstartstation.IsWorkgrooupUnload = null;
            this.txtstartstation.Location = new System.Drawing.Point(79, 31);
            this.txtstartstation.Margin = new System.Windows.Forms.Padding(0);
            this.txtstartstation.Name = "txtstartstation";
            this.txtstartstation.OnlySideOutStation = null;
            this.txtstartstation.PlatCode = null;
            this.txtstartstation.RelationStationIDs = null;
            this.txtstartstation.Size = new System.Drawing.Size(136, 34);
            this.txtstartstation.TabIndex = 19;
            this.txtstartstation.OnEditValueChanged += new System.EventHandler(this.txtstartstation_OnEditValueChanged);
            // 
            // txtendstation
            // 
            this.txtendstation.BackColor = System.Drawing.Color.Transparent;
            this.txtendstation.BelongStationID = null;
            this.txtendstation.ContainSubCity = null;
            this.txtendstation.CurUserID = null;
            this.txtendstation.CurWorkerGroup = null;
            this.txtendstation.CustomBelongHQ = null;
            this.txtendstation.CustomIsValid = null;
            this.txtendstation.CustomStationValue = "";
            this.txtendstation.CustomSType = null;
            this.txtendstation.FPType = null;
            this.txtendstation.IsDisplayAll = null;
            this.txtendstation.IsNoIncludeLeafStation = null;
            this.txtendstation.IsWorkgrooupUnload = null;
            this.txtendstation.Location = new System.Drawing.Point(79, 65);
            this.txtendstation.Margin = new System.Windows.Forms.Padding(0);
            this.txtendstation.Name = "txtendstation";
            this.txtendstation.OnlySideOutStation = null;
            this.txtendstation.PlatCode = null;
            this.txtendstation.RelationStationIDs = null;
            this.txtendstation.Size = new System.Drawing.Size(136, 34);
            this.txtendstation.TabIndex = 20;
            this.txtendstation.OnEditValueChanged += new System.EventHandler(this.txtendstation_OnEditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 106);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "省外票限价折扣";
            // 
            // FrmEditSWSpecialBasePriceRatio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 230);
            this.Controls.Add(this.groupControl3);
            this.Name = "FrmEditSWSpecialBasePriceRatio";
            this.Text = "省外分成特殊限价";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.groupControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWBasePriceRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
        private DevExpress.XtraEditors.TextEdit txtSStation;
        private DevExpress.XtraEditors.TextEdit txtEStation;
        private DevExpress.XtraEditors.TextEdit txtSWBasePriceRatio;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Label label18;
        private UserStation txtstartstation;
        private UserStation txtendstation;
    }
}
