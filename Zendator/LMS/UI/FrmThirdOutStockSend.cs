/*
 * Shows totals for the selected waybills and, once a courier is entered, sends all of them out of
 * stock in one service call. The constructor stores the selection table and a value computed by
 * the caller. sumWeight and sumBulk must be assigned after construction and before the form loads,
 * because Load only formats them. On OK, the handler checks its inputs, builds one tracking record
 * and a set of named values, and passes them with the table to ThirdOutStock. A positive result
 * closes the dialog with OK; anything else keeps it open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 中转货外派送转出库：显示所选运单（dtSelect）的票数、件数、重量体积和款项合计，填写配送员后出库：
    /// 运单改为已出库，提货记录记出库日期、配送员及电话，写轨迹
    /// </summary>
    public partial class FrmThirdOutStockSend : BaseForm
    {
        /// <summary>
        /// May be null or empty: Load then shows a count of 0, and btnOK refuses to submit.
        /// </summary>
        private readonly DataTable dtSelect;
        /// <summary>
        /// Passed in rather than summed from dtSelect, and shown exactly as received.
        /// </summary>
        private readonly decimal bfValue;
        /// <summary>
        /// Public and never computed here; if the caller leaves these at 0, the form shows 0 weight
        /// and 0 volume.
        /// </summary>
        public decimal sumWeight = 0;
        public decimal sumBulk = 0;

        public FrmThirdOutStockSend(DataTable dtSelect, decimal bfValue)
        {
            this.dtSelect = dtSelect;
            this.bfValue = bfValue;
            InitializeComponent();
        }

        private void FrmThirdOutStockSend_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblCount.Text = dtSelect == null ? "0" : dtSelect.Rows.Count.ToString();
            lblFreightNum.Text = DialogCommon.Sum(dtSelect, "FreightNum").ToString("0");
            // "0.##" drops trailing zeros, so 12.50 is shown as "12.5" and 3 as "3".
            lblWeight.Text = sumWeight.ToString("0.##");
            lblBulk.Text = sumBulk.ToString("0.###");
            lblCarriage.Text = DialogCommon.Sum(dtSelect, "Carriage").ToString("0.00");
            lblCommision.Text = DialogCommon.Sum(dtSelect, "Commision").ToString("0.00");
            lblBFValue.Text = bfValue.ToString("0.00");
            lblSHFValue.Text = DialogCommon.Sum(dtSelect, "SHFValue").ToString("0.00");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dtSelect == null || dtSelect.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能外派送转");
                return;
            }
            if (txtSendPerson.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入配送员");
                txtSendPerson.Focus();
                return;
            }
            FreightDirectsInfo directs = new FreightDirectsInfo();
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = "外派送转";
            // The memo is appended after a comma only when it is non-blank. For example, courier
            // "A", phone "1" and an empty memo give "配送员：A 1".
            directs.Description = "配送员：" + txtSendPerson.Text.Trim() + " " + txtSendTel.Text.Trim() + (txtMemo.Text.Trim() == "" ? "" : "," + txtMemo.Text.Trim());
            directs.OperType = "系统";
            directs.IfPublic = "1";
            // These named values go to ThirdOutStock together with the tracking record; the third
            // argument is an empty string.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@SendPerson", txtSendPerson.Text.Trim());
            dict.Add("@SendTel", txtSendTel.Text.Trim());
            dict.Add("@Recorder", LoginUserInfo.FullName);
            // The button stays disabled for the length of the synchronous call and is re-enabled
            // once the call returns.
            btnOK.Enabled = false;
            int result = CallerFactory<IThirdFreightInfoService>.Instance.ThirdOutStock(dtSelect, directs, "", dict);
            btnOK.Enabled = true;
            // Only a positive count counts as success. Zero or a negative value is reported as a
            // changed cargo state, and the dialog stays open so the user can cancel.
            if (result > 0)
            {
                MessageDxUtil.ShowTips("出库成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("出库失败，货物状态已改变！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
