namespace Zendator.LMS.UI
{
    partial class FrmOnlineEPay_Win
    {
        /// <summary>
        /// 必须的设计器变量。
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnResult = new DevExpress.XtraEditors.SimpleButton();
            this.txtFactPayMoney = new DevExpress.XtraEditors.LabelControl();
            this.txtPayChannel = new DevExpress.XtraEditors.RadioGroup();
            this.txtPdRate = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPayMoney = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblTimes = new System.Windows.Forms.Label();
            this.lblOrderID = new DevExpress.XtraEditors.LabelControl();
            this.lblPayState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();

            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayChannel.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(379, 482);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(478, 482);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(292, 482);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 477);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 479);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnResult);
            this.groupBox1.Controls.Add(this.txtFactPayMoney);
            this.groupBox1.Controls.Add(this.txtPayChannel);
            this.groupBox1.Controls.Add(this.txtPdRate);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtPayMoney);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(533, 148);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款信息";
            // 
            // btnResult
            // 
            this.btnResult.Location = new System.Drawing.Point(420, 31);
            this.btnResult.Name = "btnResult";
            this.btnResult.Size = new System.Drawing.Size(99, 30);
            this.btnResult.TabIndex = 240;
            this.btnResult.Text = "查询支付结果";
            this.btnResult.Click += new System.EventHandler(this.btnResult_Click);
            // 
            // txtFactPayMoney
            // 
            this.txtFactPayMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtFactPayMoney.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtFactPayMoney.Location = new System.Drawing.Point(328, 109);
            this.txtFactPayMoney.Name = "txtFactPayMoney";
            this.txtFactPayMoney.Size = new System.Drawing.Size(0, 29);
            this.txtFactPayMoney.TabIndex = 239;
            // 
            // txtPayChannel
            // 
            this.txtPayChannel.Location = new System.Drawing.Point(90, 30);
            this.txtPayChannel.Name = "txtPayChannel";
            this.txtPayChannel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayChannel.Properties.Appearance.Options.UseFont = true;
            this.txtPayChannel.Size = new System.Drawing.Size(306, 31);
            this.txtPayChannel.TabIndex = 238;
            this.txtPayChannel.SelectedIndexChanged += new System.EventHandler(this.txtPayChannel_SelectedIndexChanged);
            // 
            // txtPdRate
            // 
            this.txtPdRate.AutoSize = true;
            this.txtPdRate.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtPdRate.Location = new System.Drawing.Point(87, 113);
            this.txtPdRate.Name = "txtPdRate";
            this.txtPdRate.Size = new System.Drawing.Size(0, 18);
            this.txtPdRate.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(251, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "扫码金额：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "手续费率：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "支付方式：";
            // 
            // txtPayMoney
            // 
            this.txtPayMoney.AutoSize = true;
            this.txtPayMoney.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayMoney.ForeColor = System.Drawing.Color.Blue;
            this.txtPayMoney.Location = new System.Drawing.Point(87, 79);
            this.txtPayMoney.Name = "txtPayMoney";
            this.txtPayMoney.Size = new System.Drawing.Size(18, 19);
            this.txtPayMoney.TabIndex = 0;
            this.txtPayMoney.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "应收金额：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblTimes);
            this.groupBox2.Controls.Add(this.lblOrderID);
            this.groupBox2.Controls.Add(this.lblPayState);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.pictureEdit1);
            this.groupBox2.Location = new System.Drawing.Point(13, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(533, 283);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收款码";
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.Location = new System.Drawing.Point(505, 263);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Size = new System.Drawing.Size(14, 14);
            this.lblTimes.TabIndex = 3;
            this.lblTimes.Text = "0";
            // 
            // lblOrderID
            // 
            this.lblOrderID.Location = new System.Drawing.Point(133, 263);
            this.lblOrderID.Name = "lblOrderID";
            this.lblOrderID.Size = new System.Drawing.Size(12, 14);
            this.lblOrderID.TabIndex = 2;
            this.lblOrderID.Text = "   ";
            // 
            // lblPayState
            // 
            this.lblPayState.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPayState.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPayState.Location = new System.Drawing.Point(381, 259);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new System.Drawing.Size(15, 19);
            this.lblPayState.TabIndex = 2;
            this.lblPayState.Text = "   ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(315, 263);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "交易状态：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(55, 263);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "交易流水号：";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(156, 21);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(231, 231);
            this.pictureEdit1.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmOnlineEPay_Win
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 517);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmOnlineEPay_Win";
            this.Text = "在线支付";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOnlineEPay_Win_FormClosed);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayChannel.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
