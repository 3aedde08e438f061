/*
 * A dialog that shows totals for a list of freight bills and then submits either a hand-over
 * ("JZ") or its undo through the freight bill service. The caller fills opertype, dtList, ids and,
 * if needed, eventInfo before showing it. Load sums the fee columns of dtList into labels and
 * works out the net due from those labels. Save copies the memo into eventInfo and passes ids and
 * opertype to FFJKUpdate. On success the dialog closes with OK; on failure it stays open and shows
 * a message chosen by opertype.
 */
namespace Zendator.LMS.UI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.ControlUtil.Facade;

    /// <summary>
    /// The caller reads the outcome from DialogResult: OK only after a successful update, Cancel
    /// from the Close button.
    /// </summary>
    public class FrmFFLJXJWin : BaseDock
    {
        private SimpleButton btnClose;
        private SimpleButton btnSave;
        private ComboBoxEdit comboBoxEdit1;
        private IContainer components = null;
        /// <summary>
        /// Load expects the columns Carriage, SHFValue, BFValue, CXPSFee, SWXXF and PSFee. Each row
        /// counts as one bill in the count label.
        /// </summary>
        public DataTable dtList = new DataTable();
        /// <summary>
        /// Save overwrites only Description. Any other fields the caller set are sent unchanged.
        /// </summary>
        public FreightEventInfo eventInfo = new FreightEventInfo();
        /// <summary>
        /// Passed as-is to FFJKUpdate. Nothing here checks that it matches the rows in dtList.
        /// </summary>
        public string ids = "";
        private LabelControl labelControl1;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl lblBFValue;
        private LabelControl lblCarriage;
        private LabelControl lblCount;
        private LabelControl lblCXPSFee;
        private LabelControl lblPSFee;
        private LabelControl lblSHFValue;
        private LabelControl lblSumXJ;
        private LabelControl lblSWXXF;
        /// <summary>
        /// "JZ" selects the hand-over mode. Any other value, including the empty default, takes the
        /// undo path in both Load and Save.
        /// </summary>
        public string opertype = "";
        private Timer timer1;
        private MemoEdit txtMemo;

        public FrmFFLJXJWin()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a plain close apart from a successful submit.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button stays disabled after a failed call, so the same dialog cannot submit
            // twice. The user has to close it and query again.
            this.btnSave.Enabled = false;
            this.eventInfo.Description = this.txtMemo.Text;
            // Exceptions from this call are not caught here. They propagate with btnSave still
            // disabled.
            bool updated = CallerFactory<IFreightBillService>.Instance.FFJKUpdate(this.ids, this.eventInfo, this.opertype);
            if (updated)
            {
                MessageDxUtil.ShowTips("操作成功");
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            else if (this.opertype == "JZ")
            {
                MessageDxUtil.ShowTips("操作失败，请重新查询后再次操作");
            }
            else
            {
                // Reached for every opertype other than "JZ", including the empty default.
                MessageDxUtil.ShowTips("只能撤销当日交账，请确认交账日期再次操作");
            }
        }

        private void FrmAddMemo_Activated(object sender, EventArgs e)
        {
            // Focus goes to Close on every activation, so pressing Enter does not submit by
            // accident.
            this.btnClose.Focus();
        }

        private void FrmAddMemo_Load(object sender, EventArgs e)
        {
            // The window is fixed-size and cannot be maximised or minimised. This is set at load
            // time, not in the designer.
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            string localizedString;
            // Callers must set opertype, dtList and ids before the form loads. Load reads them
            // once and never refreshes.
            if (this.opertype == "JZ")
            {
                this.labelControl1.Text = localizedString = "开单员交账";
                this.Text = localizedString;
            }
            else
            {
                this.labelControl1.Text = localizedString = "撤销交账";
                this.Text = localizedString;
                // The undo title is a different length, so the label is moved to stay centred.
                this.labelControl1.Location = new Point(0xaf, 0x24);
            }
            // Rows.Count counts every row, so bills with empty fee columns are still included.
            this.lblCount.Text = this.dtList.Rows.Count.ToString();
            // Compute returns DBNull when the list has no rows or a column holds only nulls. That
            // shows as an empty label, which the net total then counts as 0. A column missing from
            // dtList makes Compute throw.
            this.lblCarriage.Text = this.dtList.Compute("Sum(Carriage)", "").ToString();
            this.lblSHFValue.Text = this.dtList.Compute("Sum(SHFValue)", "").ToString();
            this.lblBFValue.Text = this.dtList.Compute("Sum(BFValue)", "").ToString();
            this.lblCXPSFee.Text = this.dtList.Compute("Sum(CXPSFee)", "").ToString();
            this.lblSWXXF.Text = this.dtList.Compute("Sum(SWXXF)", "").ToString();
            this.lblPSFee.Text = this.dtList.Compute("Sum(PSFee)", "").ToString();
            // Net due is freight + delivery + insurance + dispatch + town-and-country delivery,
            // less the rebate. For example, with freight 100, delivery 20, insurance 5, dispatch
            // 0, town-and-country 10 and rebate 15, the net due is 120. Each part is read back
            // from its label text, and text that fails to convert counts as 0.
            this.lblSumXJ.Text = (((((this.lblCarriage.Text.ToDecimal(0M) + this.lblSHFValue.Text.ToDecimal(0M)) + this.lblBFValue.Text.ToDecimal(0M)) + this.lblPSFee.Text.ToDecimal(0M)) + this.lblCXPSFee.Text.ToDecimal(0M)) - this.lblSWXXF.Text.ToDecimal(0M)).ToString();
            // Only a positive net due turns blue. A zero or negative net due keeps the designer's
            // red colour.
            if (this.lblSumXJ.Text.ToDecimal(0M) > 0)
            {
                this.lblSumXJ.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// In the code shown, components owns only timer1, so that is all this releases before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. lblSumXJ starts red with placeholder text that Load replaces. The
        /// window title set at the end is also overwritten by the Load title. comboBoxEdit1 is
        /// disabled and nothing here adds items to it.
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
            this.labelControl6 = new LabelControl();
            this.lblCarriage = new LabelControl();
            this.lblBFValue = new LabelControl();
            this.lblSHFValue = new LabelControl();
            this.lblSWXXF = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.txtMemo = new MemoEdit();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.lblCount = new LabelControl();
            this.lblCXPSFee = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.lblPSFee = new LabelControl();
            this.labelControl12 = new LabelControl();
            ((ISupportInitialize)this.txtMemo.Properties).BeginInit();
            ((ISupportInitialize)this.comboBoxEdit1.Properties).BeginInit();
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
            this.lblSumXJ.Location = new Point(0x8b, 0xc5);
            this.lblSumXJ.Name = "lblSumXJ";
            this.lblSumXJ.Size = new Size(0x9c, 0x21);
            this.lblSumXJ.TabIndex = 7;
            this.lblSumXJ.Text = "labelControl4";
            this.labelControl3.Location = new Point(0x99, 0x4b);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x24, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "票数：";
            this.labelControl1.Appearance.Font = new Font("Tahoma", 22f, FontStyle.Underline);
            this.labelControl1.Location = new Point(0x90, 0x18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(150, 0x24);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "开单员交账";
            this.labelControl2.Location = new Point(0x49, 0x6b);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "发付运费：";
            this.labelControl4.Location = new Point(0x49, 0x8a);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "发付保费：";
            this.labelControl5.Location = new Point(0xf5, 0x6b);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x48, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "发付送货费：";
            this.labelControl6.Location = new Point(0x102, 0x8a);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(60, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "现返佣金：";
            this.lblCarriage.Location = new Point(0x8b, 0x6b);
            this.lblCarriage.Name = "lblCarriage";
            this.lblCarriage.Size = new Size(7, 14);
            this.lblCarriage.TabIndex = 6;
            this.lblCarriage.Text = "0";
            this.lblBFValue.Location = new Point(0x8b, 0x8a);
            this.lblBFValue.Name = "lblBFValue";
            this.lblBFValue.Size = new Size(7, 14);
            this.lblBFValue.TabIndex = 6;
            this.lblBFValue.Text = "0";
            this.lblSHFValue.Location = new Point(0x143, 0x6b);
            this.lblSHFValue.Name = "lblSHFValue";
            this.lblSHFValue.Size = new Size(7, 14);
            this.lblSHFValue.TabIndex = 6;
            this.lblSHFValue.Text = "0";
            this.lblSWXXF.Location = new Point(0x143, 0x8a);
            this.lblSWXXF.Name = "lblSWXXF";
            this.lblSWXXF.Size = new Size(7, 14);
            this.lblSWXXF.TabIndex = 6;
            this.lblSWXXF.Text = "0";
            this.labelControl11.Location = new Point(0x3a, 0xcf);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(0x48, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "应交帐合计：";
            this.labelControl7.Location = new Point(0x3a, 0xf5);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(60, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "收至账户：";
            this.labelControl8.Location = new Point(0x3a, 0x11c);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(60, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "交账备注：";
            this.txtMemo.Location = new Point(0x8b, 0x11c);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(0xf4, 0x60);
            this.txtMemo.TabIndex = 9;
            this.comboBoxEdit1.Enabled = false;
            this.comboBoxEdit1.Location = new Point(0x8b, 0xf5);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit1.Size = new Size(0xf4, 0x18);
            this.comboBoxEdit1.TabIndex = 10;
            this.lblCount.Location = new Point(0xc3, 0x4b);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(7, 14);
            this.lblCount.TabIndex = 6;
            this.lblCount.Text = "0";
            this.lblCXPSFee.Location = new Point(0x8b, 0xab);
            this.lblCXPSFee.Name = "lblCXPSFee";
            this.lblCXPSFee.Size = new Size(7, 14);
            this.lblCXPSFee.TabIndex = 6;
            this.lblCXPSFee.Text = "0";
            this.labelControl10.Location = new Point(0x25, 0xab);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(0x60, 14);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "发付城乡配送费：";
            this.lblPSFee.Location = new Point(0x143, 0xab);
            this.lblPSFee.Name = "lblPSFee";
            this.lblPSFee.Size = new Size(7, 14);
            this.lblPSFee.TabIndex = 6;
            this.lblPSFee.Text = "0";
            this.labelControl12.Location = new Point(0xf5, 0xab);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(0x48, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "发付派送费：";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1ca, 0x1c0);
            base.Controls.Add(this.comboBoxEdit1);
            base.Controls.Add(this.txtMemo);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.lblSumXJ);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.labelControl6);
            base.Controls.Add(this.lblSWXXF);
            base.Controls.Add(this.lblBFValue);
            base.Controls.Add(this.labelControl8);
            base.Controls.Add(this.labelControl7);
            base.Controls.Add(this.labelControl11);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.labelControl10);
            base.Controls.Add(this.lblCXPSFee);
            base.Controls.Add(this.labelControl12);
            base.Controls.Add(this.lblPSFee);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.lblSHFValue);
            base.Controls.Add(this.lblCount);
            base.Controls.Add(this.lblCarriage);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.btnSave);
            base.Name = "FrmFFLJXJWin";
            this.Text = "填写领款人";
            base.Activated += new EventHandler(this.FrmAddMemo_Activated);
            base.Load += new EventHandler(this.FrmAddMemo_Load);
            ((ISupportInitialize)this.txtMemo.Properties).EndInit();
            ((ISupportInitialize)this.comboBoxEdit1.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
