namespace Zendator.LMS.UI
{
    partial class FrmEditUpperLimitSet
    {
        /// <summary>
        /// Required designer variable.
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

        #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.lblStationName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStationID = new System.Windows.Forms.Label();
            this.userBackToStation = new Zendator.LMS.UI.UserStation();
            this.label1 = new System.Windows.Forms.Label();
            this.chkNoBackStation = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoBackStation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(152, 176);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(253, 176);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(51, 176);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(322, 173);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(512, 176);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 222;
            this.label2.Text = "网点名称：";
            // 
            // lblStationName
            // 
            this.lblStationName.AutoSize = true;
            this.lblStationName.Location = new System.Drawing.Point(122, 55);
            this.lblStationName.Name = "lblStationName";
            this.lblStationName.Size = new System.Drawing.Size(67, 14);
            this.lblStationName.TabIndex = 222;
            this.lblStationName.Text = "网点名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 222;
            this.label3.Text = "网点编码：";
            // 
            // lblStationID
            // 
            this.lblStationID.AutoSize = true;
            this.lblStationID.Location = new System.Drawing.Point(122, 23);
            this.lblStationID.Name = "lblStationID";
            this.lblStationID.Size = new System.Drawing.Size(67, 14);
            this.lblStationID.TabIndex = 222;
            this.lblStationID.Text = "网点名称：";
            // 
            // userBackToStation
            // 
            this.userBackToStation.BackColor = System.Drawing.Color.Transparent;
            this.userBackToStation.BelongStationID = null;
            this.userBackToStation.ContainSubCity = null;
            this.userBackToStation.CurUserID = null;
            this.userBackToStation.CurWorkerGroup = null;
            this.userBackToStation.CustomBelongHQ = null;
            this.userBackToStation.CustomIsValid = null;
            this.userBackToStation.CustomStationValue = "";
            this.userBackToStation.CustomSType = null;
            this.userBackToStation.Font = new System.Drawing.Font("Tahoma", 12F);
            this.userBackToStation.FPType = null;
            this.userBackToStation.IsDisplayAll = null;
            this.userBackToStation.IsNoIncludeLeafStation = null;
            this.userBackToStation.IsWorkgrooupUnload = null;
            this.userBackToStation.Location = new System.Drawing.Point(53, 111);
            this.userBackToStation.Margin = new System.Windows.Forms.Padding(0);
            this.userBackToStation.Name = "userBackToStation";
            this.userBackToStation.OnlySideOutStation = null;
            this.userBackToStation.PlatCode = null;
            this.userBackToStation.RelationStationIDs = null;
            this.userBackToStation.Size = new System.Drawing.Size(175, 27);
            this.userBackToStation.TabIndex = 224;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 14);
            this.label1.TabIndex = 222;
            this.label1.Text = "拒收到货，原返货可转至新网点:";
            // 
            // chkNoBackStation
            // 
            this.chkNoBackStation.Location = new System.Drawing.Point(242, 117);
            this.chkNoBackStation.Name = "chkNoBackStation";
            this.chkNoBackStation.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkNoBackStation.Properties.Appearance.Options.UseForeColor = true;
            this.chkNoBackStation.Properties.Caption = "拒绝原返";
            this.chkNoBackStation.Size = new System.Drawing.Size(75, 19);
            this.chkNoBackStation.TabIndex = 226;
            this.chkNoBackStation.CheckedChanged += new System.EventHandler(this.chkNoBackStation_CheckedChanged);
            // 
            // FrmEditUpperLimitSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 212);
            this.Controls.Add(this.chkNoBackStation);
            this.Controls.Add(this.userBackToStation);
            this.Controls.Add(this.lblStationID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblStationName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "FrmEditUpperLimitSet";
            this.Text = "关闭到货设置";
            this.Load += new System.EventHandler(this.FrmEditCityCredit_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblStationName, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lblStationID, 0);
            this.Controls.SetChildIndex(this.userBackToStation, 0);
            this.Controls.SetChildIndex(this.chkNoBackStation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoBackStation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStationName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblStationID;
        private UserStation userBackToStation;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit chkNoBackStation;
    }
}
