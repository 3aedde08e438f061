/*
 * Shows the count and totals of the account rows the caller passes in, then submits them together
 * for audit. Load sums the Disburse and Income columns with DialogCommon.Sum and shows income
 * minus disburse. For example, income 500.00 and disburse 320.50 show a balance of 179.50. OK
 * sends the whole table with the operator name and the row count. A true result closes the form
 * with OK; a false result keeps it open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点账目核销：显示调用方所选未核销账目（ID、支出、收入）的笔数和合计，确认后整批核销（有一笔已核销则全部不核销）
    /// </summary>
    public partial class FrmCityAccountAudit : BaseForm
    {
        /// <summary>
        /// May be null. Load then shows a count of 0, and btnOK_Click refuses to submit.
        /// </summary>
        private readonly DataTable dt;

        public FrmCityAccountAudit(DataTable dt)
        {
            this.dt = dt;
            InitializeComponent();
        }

        private void FrmCityAccountAudit_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            decimal disburse = DialogCommon.Sum(dt, "Disburse");
            decimal income = DialogCommon.Sum(dt, "Income");
            lblCount.Text = dt == null ? "0" : dt.Rows.Count.ToString();
            lblDisburse.Text = disburse.ToString("0.00");
            lblIncome.Text = income.ToString("0.00");
            lblBalance.Text = (income - disburse).ToString("0.00");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择要核销的记录!");
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@OperName", LoginUserInfo.FullName);
            // The row count travels with the table as its own parameter, next to the operator
            // name.
            dict.Add("@RowCount", dt.Rows.Count.ToString());
            if (CallerFactory<ICityAccountNewService>.Instance.UpdateAudit(dt, dict))
            {
                MessageDxUtil.ShowTips("核销成功!");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("核销失败，部分记录已核销!");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
