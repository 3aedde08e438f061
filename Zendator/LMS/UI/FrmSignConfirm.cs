/*
 * Shows totals for the rows the caller puts in dtSing (rows to confirm) and dtCancel (rows to
 * cancel), then on confirmation sends both tables with dict and eventinfo to CreateCommisionDown.
 * The caller sets Type, strMemo, dict, eventinfo and the tables before the form loads, because
 * Load reads them to fill the read-only total boxes. The confirm button adds the transfer date, an
 * optional memo and an SMS flag to dict, then closes the form with OK or Cancel depending on the
 * returned string. Focus is sent to the memo only when rows are being cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS;
using Zendator.LMS.Facade;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevExpress.XtraCharts;
using MELNEMEX.Pager;
using System.Linq;
using MELNEMEX.Pager.Entity;

namespace Zendator.LMS.UI
{
    public partial class FrmSignConfirm : MELNEMEX.Framework.BaseUI.BaseForm
    {
        /// <summary>
        /// Only "YK" or "WK" make btnConfirm_Click set the event's direction name and description.
        /// </summary>
        public string Type = "";
        /// <summary>
        /// Copied into the memo box on load, but only when dtCancel has rows.
        /// </summary>
        public string strMemo = "";
        public DataTable dtBind = null;
        public string DownId = "";
        public FreightEventInfo eventinfo = new FreightEventInfo();
        public Dictionary<string, string> dict = new Dictionary<string, string>();
        public DataTable dtSing = new DataTable();
        public DataTable dtCancel = new DataTable();
        public string AccountDate = "";
        private string putPkId = "";
        public FrmSignConfirm()
        {
            InitializeComponent();
            // Defaults to today in yyyy-MM-dd form; whatever text is in the box is sent as
            // @AccountDate.
            txtAccountDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        private void GetStateTotal(DataTable dt)
        {
            txtBillCount.Text = dt.Rows.Count.ToString();
            txtPSumCommision.Text = Convert.ToDecimal(dtSing.Compute("Sum(Commision)", "")).ToString("f0");
            txtPSumPoundage.Text = Convert.ToDecimal(dtSing.Compute("Sum(Poundage)", "")).ToString("f0");
            txtFactCommision.Text = Convert.ToDecimal(dtSing.Compute("Sum(FactHitMoney)", "")).ToString("f0");
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Disabled before the service call so that another click cannot add the same keys to
            // dict again.
            btnConfirm.Enabled = false;
            dict.Add("@AccountDate", txtAccountDate.Text);
            // For other Type values, eventinfo is passed on exactly as the caller set it.
            if (Type == "YK" || Type == "WK")
            {
                eventinfo.DirectName = "货款发放成功";
                eventinfo.Description = "转账日期:" + txtAccountDate.Text;
            }
            if (txtMemo.Text.Trim() != "")
            {
                dict.Add("@Memo", this.txtMemo.Text.Trim());
            }
            dict.Add("@SMS", "0");
            string strError = CallerFactory<ISCardDownloadService>.Instance.CreateCommisionDown(dict, eventinfo, (SCardDownloadInfo)null, dtSing, dtCancel);

            // The result "0" counts as failure and any other string counts as success.
            if (strError != "0")
            {
                MessageDxUtil.ShowTips("回签成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();

            }
            else
            {
                MessageDxUtil.ShowTips("回签失败！");
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }

            btnConfirm.Enabled = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmCommPutConfirm_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // The total counts both kinds of rows, so 3 confirmed plus 2 cancelled rows shows 5.
            this.txtBillCount.Text = (this.dtSing.Rows.Count + this.dtCancel.Rows.Count).ToString();
            this.txtPBillCout.Text = (this.dtSing.Rows.Count).ToString();
            this.txtCBillCout.Text = this.dtCancel.Rows.Count.ToString();

            // DataTable.Compute returns DBNull for a sum over no rows, which would show as empty
            // text, so empty tables show "0" instead; dtSing must have Commision, Poundage,
            // DKCarriage and FactCommision columns.
            if (this.dtSing.Rows.Count > 0)
            {
                this.txtPSumCommision.Text = this.dtSing.Compute("sum(Commision)", "").ToString();
                this.txtPSumPoundage.Text = this.dtSing.Compute("sum(Poundage)", "").ToString();
                this.txtPDKCarriage.Text = this.dtSing.Compute("sum(DKCarriage)", "").ToString();
                this.txtFactCommision.Text = this.dtSing.Compute("sum(FactCommision)", "").ToString();
            }
            else
            {
                this.txtPSumCommision.Text = "0";
                this.txtPSumPoundage.Text = "0";
                this.txtPDKCarriage.Text = "0";
                this.txtFactCommision.Text = "0";
            }

            // The memo can only be edited when there are cancelled rows.
            if (this.dtCancel.Rows.Count > 0)
            {
                this.txtMemo.Text = this.strMemo;
                this.txtMemo.Enabled = true;

                this.txtCSumCommision.Text = this.dtCancel.Compute("sum(Commision)", "").ToString();
            }
            else
            {
                this.txtMemo.Enabled = false;
                this.txtCSumCommision.Text = "0";
            }

        }

        /// <summary>
        /// Enter moves focus to the confirm button.
        /// </summary>
        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirm.Focus();

            }
        }

        /// <summary>
        /// Runs every time the form is activated, so focus is reset on each return to it; the caret
        /// is placed after any prefilled memo text.
        /// </summary>
        private void FrmCommPutConfirm_Activated(object sender, EventArgs e)
        {
            if (this.dtCancel.Rows.Count > 0)
            {
                this.txtMemo.Focus();
                this.txtMemo.SelectionStart = this.txtMemo.Text.Length;

            }
            else
                this.btnConfirm.Focus();
        }

        private void txtIdCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirm.Focus();

            }
        }

        private void checkEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirm.Focus();

            }
        }
    }
}
