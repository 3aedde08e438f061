/*
 * Shows a read-only summary of the rows in DtDown and returns the user's choice as the dialog
 * result, so the caller can go on only after the user confirms. The caller must fill DtDown, and
 * set strType if needed, before showing the form, because the Load handler reads both once. When
 * strType is "1", the form shows one transfer receipt: the payee name, the bank card number split
 * into groups, and sums of the row-level columns. In any other case it shows the row count and
 * sums of the pre-aggregated Sum* columns. The OK button sets DialogResult to OK and the cancel
 * button sets it to Cancel, and both close the form.
 */
using System;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 收货款确认审核
    /// </summary>
    public class FrmSignMultiConfirm : BaseDock
    {

        private DevExpress.XtraEditors.LabelControl lbcTransBillCount;
        private DevExpress.XtraEditors.LabelControl lbcLBName;
        private DevExpress.XtraEditors.LabelControl lbcPutCommision;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lbcPundge;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lbcCommision;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lbcBillCount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbcSname;
        private DevExpress.XtraEditors.LabelControl lbcLbSname;
        /// <summary>
        /// Source rows for every label shown. Which columns must exist depends on strType, because
        /// each branch of the Load handler computes sums over a different set of columns.
        /// </summary>
        public System.Data.DataTable DtDown = new System.Data.DataTable();
        //1、转账收据审核 
        public string strType = "0";
        private System.ComponentModel.IContainer components = null;
        public FrmSignMultiConfirm()
        {
            InitializeComponent();
        }
        private void FrmDownConfirm_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // Only the exact string "1" selects the single-receipt layout, and any other value
            // falls through to the batch summary. This branch reads Rows[0], so DtDown is expected
            // to hold at least one row.
            if (strType == "1")
            {
                string strBankCard = DtDown.Rows[0]["BankCard"].ToString();
                string strBank = "";
                int intD, intY;
                // Splits the card number into 4-character blocks. For "1234567890", intD is 2,
                // giving "1234 5678 ", and the 2 remaining characters add "90", so the result is
                // "1234 5678 90". A length that is a multiple of 4 keeps a trailing space.
                intD = strBankCard.Length / 4;
                for (int i = 0; i < intD; i++)
                {
                    strBank += strBankCard.Substring(i * 4, 4) + " ";
                }
                intY = strBankCard.Length % 4;
                if (intY > 0)
                    strBank += strBankCard.Substring(intD * 4);
                this.lbcLbSname.Visible = true;
                this.lbcSname.Visible = true;
                this.lbcSname.Text = DtDown.Rows[0]["SName"].ToString();
                // Reuses the count label pair to show the card number, so here lbcTransBillCount
                // holds text rather than a count.
                this.lbcLBName.Text = "收款银行卡号:";
                this.lbcTransBillCount.Text = strBank;
                this.lbcTransBillCount.ForeColor = System.Drawing.Color.Blue;
                this.Text = this.LoginUserInfo.StationName + "转账收据【单号：" + DtDown.Rows[0]["TransBillCode"].ToString() + "】审核确认";
                this.lbcBillCount.Text = DtDown.Rows.Count.ToString();
                // The "f0" format rounds each sum to a whole number for display. Compute over rows
                // whose values are all null yields DBNull, which Convert.ToDecimal does not
                // accept.
                this.lbcCommision.Text = Convert.ToDecimal(DtDown.Compute("Sum(Commision)", "")).ToString("f0");
                this.lbcPutCommision.Text = Convert.ToDecimal(DtDown.Compute("Sum(FactHitMoney)", "")).ToString("f0");
                this.lbcPundge.Text = Convert.ToDecimal(DtDown.Compute("Sum(Poundage)", "")).ToString("f0");

            }
            else
            {
                this.lbcLbSname.Visible = false;
                this.lbcSname.Visible = false;
                // In batch mode, the row count is the number of receipts, and lbcBillCount shows
                // the summed waybill count instead.
                this.lbcTransBillCount.Text = DtDown.Rows.Count.ToString();
                this.lbcBillCount.Text = Convert.ToDecimal(DtDown.Compute("Sum(SumBill)", "")).ToString("f0");
                this.lbcCommision.Text = Convert.ToDecimal(DtDown.Compute("Sum(SumCommision)", "")).ToString("f0");
                this.lbcPutCommision.Text = Convert.ToDecimal(DtDown.Compute("Sum(SumPutOut)", "")).ToString("f0");
                this.lbcPundge.Text = Convert.ToDecimal(DtDown.Compute("Sum(SumPoundage)", "")).ToString("f0");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Sets the result before closing, so a caller using ShowDialog can tell confirm from
            // cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #region 组件设计器生成的代码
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




        #endregion

        /// <summary>
        /// Builds the fixed layout. It sets lbcLBName and the form title to batch wording, which
        /// the Load handler replaces in single-receipt mode, and it hooks up the Load and click
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbcTransBillCount = new DevExpress.XtraEditors.LabelControl();
            this.lbcLBName = new DevExpress.XtraEditors.LabelControl();
            this.lbcPutCommision = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lbcPundge = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lbcCommision = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbcBillCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbcSname = new DevExpress.XtraEditors.LabelControl();
            this.lbcLbSname = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            //
            // lbcTransBillCount
            // 
            this.lbcTransBillCount.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbcTransBillCount.Location = new System.Drawing.Point(199, 47);
            this.lbcTransBillCount.Name = "lbcTransBillCount";
            this.lbcTransBillCount.Size = new System.Drawing.Size(97, 21);
            this.lbcTransBillCount.TabIndex = 7;
            this.lbcTransBillCount.Text = "labelControl7";
            // 
            // lbcLBName
            // 
            this.lbcLBName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbcLBName.Location = new System.Drawing.Point(81, 49);
            this.lbcLBName.Name = "lbcLBName";
            this.lbcLBName.Size = new System.Drawing.Size(102, 19);
            this.lbcLBName.TabIndex = 6;
            this.lbcLBName.Text = "转账收据单数:";
            // 
            // lbcPutCommision
            // 
            this.lbcPutCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbcPutCommision.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbcPutCommision.Location = new System.Drawing.Point(199, 191);
            this.lbcPutCommision.Name = "lbcPutCommision";
            this.lbcPutCommision.Size = new System.Drawing.Size(97, 21);
            this.lbcPutCommision.TabIndex = 9;
            this.lbcPutCommision.Text = "labelControl9";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Location = new System.Drawing.Point(81, 193);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(102, 19);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "应转货款合计:";
            // 
            // lbcPundge
            // 
            this.lbcPundge.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbcPundge.Location = new System.Drawing.Point(199, 155);
            this.lbcPundge.Name = "lbcPundge";
            this.lbcPundge.Size = new System.Drawing.Size(106, 21);
            this.lbcPundge.TabIndex = 11;
            this.lbcPundge.Text = "labelControl11";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl12.Location = new System.Drawing.Point(97, 157);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(86, 19);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Text = "手续费合计:";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(97, 238);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(214, 238);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbcCommision
            // 
            this.lbcCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbcCommision.Location = new System.Drawing.Point(199, 119);
            this.lbcCommision.Name = "lbcCommision";
            this.lbcCommision.Size = new System.Drawing.Size(97, 21);
            this.lbcCommision.TabIndex = 15;
            this.lbcCommision.Text = "labelControl3";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(81, 121);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(102, 19);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "代收货款合计:";
            // 
            // lbcBillCount
            // 
            this.lbcBillCount.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbcBillCount.Location = new System.Drawing.Point(199, 83);
            this.lbcBillCount.Name = "lbcBillCount";
            this.lbcBillCount.Size = new System.Drawing.Size(97, 21);
            this.lbcBillCount.TabIndex = 17;
            this.lbcBillCount.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(81, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(102, 19);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "合计运单票数:";
            // 
            // lbcSname
            // 
            this.lbcSname.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbcSname.Location = new System.Drawing.Point(199, 11);
            this.lbcSname.Name = "lbcSname";
            this.lbcSname.Size = new System.Drawing.Size(97, 21);
            this.lbcSname.TabIndex = 19;
            this.lbcSname.Text = "labelControl7";
            // 
            // lbcLbSname
            // 
            this.lbcLbSname.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbcLbSname.Location = new System.Drawing.Point(97, 13);
            this.lbcLbSname.Name = "lbcLbSname";
            this.lbcLbSname.Size = new System.Drawing.Size(86, 19);
            this.lbcLbSname.TabIndex = 18;
            this.lbcLbSname.Text = "收款人姓名:";
            // 
            // FrmSignMultiConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 289);
            this.Controls.Add(this.lbcSname);
            this.Controls.Add(this.lbcLbSname);
            this.Controls.Add(this.lbcBillCount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lbcCommision);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lbcPundge);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.lbcPutCommision);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.lbcTransBillCount);
            this.Controls.Add(this.lbcLBName);
            this.Name = "FrmSignMultiConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量转账收据审核确认";
            this.Load += new System.EventHandler(this.FrmDownConfirm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
