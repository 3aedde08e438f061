/*
 * Shows a confirmation dialog that totals the selected records in TFin_ThirdFeeBack and
 * TFin_ThirdFeeBack_CZ and then submits a state update for them. The caller must set ids, czids,
 * billpkids, eventInfo and opertype before the form loads, because Load reads them once to query
 * and sum the rows. On confirm, the same ids, together with eventInfo and the memo text, go to
 * ZZYFStateUpdateNew. The dialog closes with DialogResult OK only when that call returns 1; the
 * close button closes it with Cancel.
 */
namespace Zendator.LMS.UI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.Framework.Commons;

    public class FrmThirdFeeBackWin : BaseDock
    {
        private SimpleButton btnSave;
        private SimpleButton btnClose;
        private LabelControl labelControl3;
        private LabelControl lblSumXJ;
        private LabelControl labelControl1;
        private Timer timer1;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl lblDZMoney;
        private LabelControl lblDSMoney;
        private LabelControl lblZZSHF;
        private LabelControl lblSumTip;
        private LabelControl labelControl8;
        private MemoEdit txtMemo;
        private LabelControl lblCount;
        private LabelControl lblTFBF;
        private LabelControl labelControl7;
        private CheckBox cbBack;
        public DataTable dtList = new DataTable();
        /// <summary>事件信息</summary>
        public FreightEventInfo eventInfo = new FreightEventInfo();
        /// <summary>操作类型(撤销审核)</summary>
        public string opertype = "";
        /// <summary>中转费ID</summary>
        public string ids = "";
        /// <summary>中转费(出站)ID</summary>
        public string czids = "";
        /// <summary>核销单号</summary>
        public string billpkids = "";
        /// <summary>
        /// Owns timer1, so Dispose releases the timer through this container.
        /// </summary>
        private IContainer components = null;

        public FrmThirdFeeBackWin()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Only a service result of exactly 1 counts as success; any other value shows a tip and
        /// leaves the dialog open with the save button disabled.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            btnSave.Enabled = false;
            // The memo is copied into eventInfo before the call so that the service receives it as
            // the event description.
            eventInfo.Description = txtMemo.Text;
            int result = CallerFactory<IFreightBillService>.Instance.ZZYFStateUpdateNew(ids, czids, billpkids, eventInfo, LoginUserInfo.StationID);
            if (result != 1)
            {
                MessageDxUtil.ShowTips("只能撤销当日核销，请确认核销日期再次操作");
                return;
            }
            else
            {
                MessageDxUtil.ShowTips("操作成功");
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// When opertype is "CXSH", the title, heading and total caption are replaced and the
        /// heading is moved; any other value keeps the texts set in InitializeComponent.
        /// </summary>
        private void FrmAddMemo_Load(object sender, EventArgs e)
        {
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;

            if (opertype == "CXSH")
            {
                this.Text = labelControl1.Text = "撤销中转运费核销";
                labelControl1.Location = new Point(125, 36);
                lblSumTip.Text = "中转费合计";
            }

            int count = 0;
            decimal sumDSMoney = 0;//代收金额
            decimal sumDZMoney = 0;//代支金额
            decimal sumZZSHF = 0;//送货费
            decimal sumTFBF = 0;//提付保费
            string sql = "";

            //始发
            DataTable dt;
            // ids and czids are inserted as-is into an IN list, so each must be a comma-separated
            // id list; an empty string skips that table entirely. Only rows with YFBackState '1'
            // are counted and summed.
            if (ids != "")
            {
                sql = "select DSMoney,DZMoney,ZZSHF,TFBF from TFin_ThirdFeeBack where id in (" + ids + ") and YFBackState='1'";
                dt = CallerFactory<IThirdFeeBackService>.Instance.SqlTable(sql);
                if (dt.Rows.Count > 0)
                {
                    count += dt.Rows.Count;
                    // Compute returns a boxed value that is converted through its string form, and
                    // ToDecimal is given 0 as its argument.
                    sumDSMoney += dt.Compute("sum(DSMoney)", "").ToString().ToDecimal(0);
                    sumDZMoney += dt.Compute("sum(DZMoney)", "").ToString().ToDecimal(0);
                    sumZZSHF += dt.Compute("sum(ZZSHF)", "").ToString().ToDecimal(0);
                    sumTFBF += dt.Compute("sum(TFBF)", "").ToString().ToDecimal(0);
                }
            }
            //出站
            DataTable dtChuzhan;
            if (czids != "")
            {
                sql = "select DSMoney,DZMoney,ZZSHF,TFBF from TFin_ThirdFeeBack_CZ where id in (" + czids + ") and YFBackState='1'";
                dtChuzhan = CallerFactory<IThirdFeeBackService>.Instance.SqlTable(sql);
                if (dtChuzhan.Rows.Count > 0)
                {
                    count += dtChuzhan.Rows.Count;
                    sumDSMoney += dtChuzhan.Compute("sum(DSMoney)", "").ToString().ToDecimal(0);
                    sumDZMoney += dtChuzhan.Compute("sum(DZMoney)", "").ToString().ToDecimal(0);
                    sumZZSHF += dtChuzhan.Compute("sum(ZZSHF)", "").ToString().ToDecimal(0);
                    sumTFBF += dtChuzhan.Compute("sum(TFBF)", "").ToString().ToDecimal(0);
                }
            }

            lblCount.Text = count.ToString();
            // The total adds DSMoney and TFBF and subtracts DZMoney and ZZSHF. For example, 500 +
            // 20 - 300 - 50 = 170.
            lblSumXJ.Text = (sumDSMoney + sumTFBF - sumDZMoney - sumZZSHF).ToString();
            lblDZMoney.Text = sumDZMoney.ToString();
            lblDSMoney.Text = sumDSMoney.ToString();
            lblZZSHF.Text = sumZZSHF.ToString();
            lblTFBF.Text = sumTFBF.ToString();
            // The total is read back from the label text. A positive total turns blue; zero or a
            // negative total keeps the red colour from InitializeComponent.
            if (lblSumXJ.Text.ToDecimal(0) > 0)
            {
                lblSumXJ.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Focus moves to the close button each time the form is activated, not only on the first
        /// showing.
        /// </summary>
        private void FrmAddMemo_Activated(object sender, EventArgs e)
        {
            this.btnClose.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lblTFBF and its caption are hidden, so the TFBF sum shows up only inside the total.
        /// cbBack is hidden and nothing reads it. Load and Activated are wired at the end of this
        /// method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnSave = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.lblSumXJ = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.timer1 = new Timer(this.components);
            this.labelControl2 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.lblDZMoney = new LabelControl();
            this.lblDSMoney = new LabelControl();
            this.lblZZSHF = new LabelControl();
            this.lblSumTip = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.txtMemo = new MemoEdit();
            this.lblCount = new LabelControl();
            this.lblTFBF = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.cbBack = new CheckBox();
            this.txtMemo.Properties.BeginInit();
            base.SuspendLayout();
            this.btnSave.Location = new Point(0x8b, 0x18d);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x17);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new Point(0x113, 0x18d);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.lblSumXJ.Appearance.Font = new Font("Tahoma", 20f);
            this.lblSumXJ.Appearance.ForeColor = Color.Red;
            this.lblSumXJ.Location = new Point(0x8b, 0xbc);
            this.lblSumXJ.Name = "lblSumXJ";
            this.lblSumXJ.Size = new Size(0x9c, 0x21);
            this.lblSumXJ.TabIndex = 7;
            this.lblSumXJ.Text = "labelControl4";
            this.labelControl3.Location = new Point(0x49, 0x47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x24, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "票数：";
            this.labelControl1.Appearance.Font = new Font("Tahoma", 22f, FontStyle.Underline);
            this.labelControl1.Location = new Point(0x90, 0x18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x96, 0x24);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "中转费收回";
            this.labelControl2.Location = new Point(0x49, 0x65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "待支运费：";
            this.labelControl4.Location = new Point(0x49, 0x84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "待收运费：";
            this.labelControl5.Location = new Point(0x10d, 0x65);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x30, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "送货费：";
            this.lblDZMoney.Location = new Point(0x8b, 0x65);
            this.lblDZMoney.Name = "lblDZMoney";
            this.lblDZMoney.Size = new Size(7, 14);
            this.lblDZMoney.TabIndex = 6;
            this.lblDZMoney.Text = "0";
            this.lblDSMoney.Location = new Point(0x8b, 0x84);
            this.lblDSMoney.Name = "lblDSMoney";
            this.lblDSMoney.Size = new Size(7, 14);
            this.lblDSMoney.TabIndex = 6;
            this.lblDSMoney.Text = "0";
            this.lblZZSHF.Location = new Point(0x143, 0x65);
            this.lblZZSHF.Name = "lblZZSHF";
            this.lblZZSHF.Size = new Size(7, 14);
            this.lblZZSHF.TabIndex = 6;
            this.lblZZSHF.Text = "0";
            this.lblSumTip.Location = new Point(0x3a, 0xc6);
            this.lblSumTip.Name = "lblSumTip";
            this.lblSumTip.Size = new Size(0x48, 14);
            this.lblSumTip.TabIndex = 6;
            this.lblSumTip.Text = "应收回合计：";
            this.labelControl8.Location = new Point(0x5e, 0xf1);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(0x24, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "备注：";
            this.txtMemo.Location = new Point(0x8b, 0xef);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(244, 96);
            this.txtMemo.TabIndex = 9;
            this.lblCount.Location = new Point(0x73, 0x47);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(7, 14);
            this.lblCount.TabIndex = 6;
            this.lblCount.Text = "0";
            this.lblTFBF.Location = new Point(0x143, 0x84);
            this.lblTFBF.Name = "lblTFBF";
            this.lblTFBF.Size = new Size(7, 14);
            this.lblTFBF.TabIndex = 6;
            this.lblTFBF.Text = "0";
            this.lblTFBF.Visible = false;
            this.labelControl7.Location = new Point(0x101, 0x84);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(60, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "提付保费：";
            this.labelControl7.Visible = false;
            this.cbBack.AutoSize = true;
            this.cbBack.Location = new Point(0xfb, 0xc3);
            this.cbBack.Name = "cbBack";
            this.cbBack.Size = new Size(0x62, 0x12);
            this.cbBack.TabIndex = 10;
            this.cbBack.Text = "外部运费核销";
            this.cbBack.UseVisualStyleBackColor = true;
            this.cbBack.Visible = false;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1ca, 0x1c0);
            base.Controls.Add(this.cbBack);
            base.Controls.Add(this.txtMemo);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.lblSumXJ);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.lblDSMoney);
            base.Controls.Add(this.labelControl8);
            base.Controls.Add(this.lblSumTip);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.labelControl7);
            base.Controls.Add(this.lblTFBF);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.lblZZSHF);
            base.Controls.Add(this.lblCount);
            base.Controls.Add(this.lblDZMoney);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.btnSave);
            base.Name = "FrmThirdFeeBackWin";
            this.Text = "中转运费收回";
            base.Activated += new EventHandler(this.FrmAddMemo_Activated);
            base.Load += new EventHandler(this.FrmAddMemo_Load);
            this.txtMemo.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
