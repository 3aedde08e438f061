/*
 * Shows a dialog that, when loaded, counts the selected rows in two tables and totals their
 * DSCommision, then sends a reversal with a memo when confirmed. The caller must set the public id
 * lists and eventInfo after construction but before showing the dialog. The Load handler reads ids
 * and czids, and the Save handler passes every list to the service. The count and total are only
 * displayed; the service receives the raw lists, not these figures. DialogResult becomes OK only
 * after the service reports success.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Customization;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.Commons.Utility;
using MELNEMEX.Framework.ControlUtil;
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Dialog that counts and totals the selected settled records and sends their reversal. Callers
    /// fill ids, czids, billpkids, opertype and eventInfo before showing it.
    /// </summary>
    public class FrmThirdHKBackWinNew : BaseDock
    {
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblSumXJ;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.LabelControl lblSumTip;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lblCount;
        public DataTable dtList = new DataTable();
        /// <summary>
        /// Its Description is overwritten with the memo text on save, so any value the caller puts
        /// there is lost.
        /// </summary>
        public FreightEventInfo eventInfo = new FreightEventInfo();
        public String opertype = "";
        /// <summary>
        /// Comma-separated ids that are pasted into SQL text on load; a list that fails
        /// IsSafeIdList is skipped without any message.
        /// </summary>
        public string ids = "";
        public string czids = "";
        /// <summary>
        /// Passed to the service unchanged and never checked or queried here.
        /// </summary>
        public string billpkids = "";
        private System.ComponentModel.IContainer components = null;
        public FrmThirdHKBackWinNew()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell this close apart from a successful reversal, which sets
            // OK.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Disabled before the call so a double click cannot send the reversal twice; it is
            // only re-enabled by reopening the dialog, even after a rejection.
            btnSave.Enabled = false;
            // Copied into eventInfo just before the call so that the memo typed last is the one
            // sent.
            eventInfo.Description = txtMemo.Text;
            // Returns 1 on success. Any other value is treated as a rejected reversal, so the
            // dialog stays open with a warning.
            int i =  MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IThirdFeeBackNewService>.Instance.ZZHKStateUpdateNew2(ids, czids, eventInfo, LoginUserInfo.StationID, billpkids);
            if (i == 1)
            {
                MessageDxUtil.ShowTips("操作成功");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageDxUtil.ShowTips("只能撤销当日核销，请确认核销日期再次操作");
            }
        }

        /// <summary>
        /// Each comma-separated token must be letters, digits or hyphens, optionally in single
        /// quotes, because the list is pasted into an IN clause. An empty token fails, so "a,,b" is
        /// rejected.
        /// </summary>
        private static bool IsSafeIdList(string list)
        {
            foreach (string token in list.Split(','))
            {
                if (!Regex.IsMatch(token.Trim(), @"^'?[0-9A-Za-z\-]+'?$"))
                {
                    return false;
                }
            }
            return true;
        }

        private void FrmAddMemo_Load(object sender, EventArgs e)
        {
            // A fixed single border and no maximize or minimize box keep the dialog at its
            // designed size.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // CXSH changes only the caption of the total; the totals are computed the same way.
            if (this.opertype == "CXSH")
            {
                lblSumTip.Text = "中转货款合计";
            }
            // Both figures start at zero, so if both lists are empty or rejected the labels show 0
            // and 0.
            int c = 0;
            decimal d = 0;
            string sql = "";
            // ids and czids point to two separate tables; both are counted and their DSCommision
            // summed, e.g. 2 rows totalling 150 plus 1 row of 50 shows 3 and 200.
            if (ids != "" && IsSafeIdList(ids))
            {
                // Only rows with HKBackState '1' count, so the shown count can be lower than the
                // number selected.
                sql = "select DSCommision from TFin_ThirdFeeBackNew where id in (" + ids + ") and HKBackState='1'";                
                DataTable dtZZ = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IThirdFeeBackService>.Instance.SqlTable(sql);
                if (dtZZ.Rows.Count > 0)
                {
                    // The count grows by the rows matched, not by the number of tokens in ids.
                    c += dtZZ.Rows.Count;
                    // Compute returns DBNull when every DSCommision is null; the string round trip
                    // turns that into an empty string before ToDecimal.
                    d += dtZZ.Compute("sum(DSCommision)", "").ToString().ToDecimal();
                }
            }
            // Checked apart from ids, so a rejected czids drops only its own table's rows from the
            // figures.
            if (czids != "" && IsSafeIdList(czids))
            {
                sql = "select DSCommision from TFin_ThirdFeeBackNew_CZ where id in (" + czids + ") and HKBackState='1'";
                DataTable dtZZ = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<IThirdFeeBackService>.Instance.SqlTable(sql);
                if (dtZZ.Rows.Count > 0)
                {
                    c += dtZZ.Rows.Count;
                    d += dtZZ.Compute("sum(DSCommision)", "").ToString().ToDecimal();
                }
            }
            lblCount.Text = c.ToString();
            lblSumXJ.Text =d.ToString();
        }

        private void FrmAddMemo_Activated(object sender, EventArgs e)
        {
            // With Close focused instead of Save, a stray Enter or Space press cancels rather than
            // sending the reversal.
            btnClose.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds timer1, which is created with this container, so disposing it
            // releases the timer as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the Load and Activated handlers. Load fires at first show, after the caller has
        /// filled the public fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblSumXJ = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblSumTip = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(136, 308);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(272, 308);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblSumXJ
            // 
            this.lblSumXJ.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblSumXJ.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSumXJ.Location = new System.Drawing.Point(136, 123);
            this.lblSumXJ.Name = "lblSumXJ";
            this.lblSumXJ.Size = new System.Drawing.Size(156, 33);
            this.lblSumXJ.TabIndex = 7;
            this.lblSumXJ.Text = "labelControl4";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(94, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "票数：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Underline);
            this.labelControl1.Location = new System.Drawing.Point(122, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(240, 36);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "撤销中转货款核销";
            // 
            // lblSumTip
            // 
            this.lblSumTip.Location = new System.Drawing.Point(58, 131);
            this.lblSumTip.Name = "lblSumTip";
            this.lblSumTip.Size = new System.Drawing.Size(72, 14);
            this.lblSumTip.TabIndex = 6;
            this.lblSumTip.Text = "应收回合计：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(91, 166);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "备注：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(136, 164);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(244, 96);
            this.txtMemo.TabIndex = 9;
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(136, 84);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(7, 14);
            this.lblCount.TabIndex = 6;
            this.lblCount.Text = "0";
            // 
            // FrmThirdHKBackWinNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 373);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblSumXJ);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.lblSumTip);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmThirdHKBackWinNew";
            this.Text = "中转货款收回";
            this.Activated += new System.EventHandler(this.FrmAddMemo_Activated);
            this.Load += new System.EventHandler(this.FrmAddMemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
