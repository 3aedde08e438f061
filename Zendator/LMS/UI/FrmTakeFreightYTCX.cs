/*
 * Shows the money taken for one waybill and collects what a same-day take-delivery cancellation
 * should refund. On load it fills the fields from the waybill and the first TF_FreightTakeBalance
 * row for billpkid, and the user may edit them. When confirm succeeds, cash, money, paytype and
 * memo hold the checked values and the dialog closes with OK, so the caller should read them only
 * after that result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 当天提货撤销签收：按运单主键带出提货收款（现金、刷卡等），确认要退回的现金、其他金额及支付方式和撤销原因，
    /// 调用方据此冲减当天收款
    /// </summary>
    public partial class FrmTakeFreightYTCX : BaseForm
    {
        public string billpkid = "";
        public string memo = "";
        public decimal cash = 0;
        public decimal money = 0;
        public string paytype = "";

        public FrmTakeFreightYTCX()
        {
            InitializeComponent();
        }

        private void FrmTakeFreightYTCX_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // bill may be null; the label is then left blank and the money query still runs.
            FreightBillInfo bill = DialogCommon.Bill(billpkid);
            lblBillID.Text = bill == null ? "" : bill.BillID;
            // the entity's reader leaves out the money columns: they are read here
            DataTable take = CallerFactory<IFreightTakeBalanceService>.Instance.SqlTableByValues(
                "select TakeDate,Cash,CustomPOS,CompanyPOS,PaymentType from TF_FreightTakeBalance where BillPkid=@p0", billpkid.ToInt32(0));
            // Only the first matching row is used. With no row, all fields stay empty and confirm
            // treats empty amounts as 0.
            if (take.Rows.Count > 0)
            {
                DataRow row = take.Rows[0];
                lblTakeDate.Text = row["TakeDate"] == DBNull.Value ? "" : Convert.ToDateTime(row["TakeDate"]).ToString("yyyy-MM-dd HH:mm");
                // "0.##" drops trailing zeros, e.g. 120.50 shows as "120.5".
                txtCash.Text = row["Cash"].ToString().ToDecimal(0).ToString("0.##");
                // The two POS columns are summed, e.g. 30 + 20 shows as "50".
                txtMoney.Text = (row["CustomPOS"].ToString().ToDecimal(0) + row["CompanyPOS"].ToString().ToDecimal(0)).ToString("0.##");
                string payType = row["PaymentType"].ToString();
                // An empty payment type or "现金" is replaced by "刷卡"; any other stored type is
                // kept.
                txtPayType.Text = payType == "" || payType == "现金" ? "刷卡" : payType;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank field counts as 0. Text that will not parse, or a negative value, is
            // rejected.
            if (!decimal.TryParse(txtCash.Text.Trim() == "" ? "0" : txtCash.Text.Trim(), out cash) || cash < 0)
            {
                MessageDxUtil.ShowTips("请输入正确的现金金额");
                txtCash.Focus();
                return;
            }
            if (!decimal.TryParse(txtMoney.Text.Trim() == "" ? "0" : txtMoney.Text.Trim(), out money) || money < 0)
            {
                MessageDxUtil.ShowTips("请输入正确的金额");
                txtMoney.Focus();
                return;
            }
            paytype = txtPayType.Text.Trim();
            // A payment type is required only when the other amount is above zero.
            if (money > 0 && paytype == "")
            {
                MessageDxUtil.ShowTips("请选择支付方式");
                txtPayType.Focus();
                return;
            }
            memo = txtMemo.Text.Trim();
            if (memo == "")
            {
                MessageDxUtil.ShowTips("请输入撤销原因");
                txtMemo.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
