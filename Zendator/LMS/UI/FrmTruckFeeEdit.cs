/*
 * Edits the fee and the deduction of one headquarters truck run. Load shows the run number and the
 * original fee passed to the constructor, with the deduction set to 0. OK checks the inputs and
 * then runs one conditional update of TF_HQTruck, which appends an audit note to Remark. The form
 * closes with OK only when a row changed.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 回付车费修改：按车次修改总部车次的车费和扣减车费（实发车费 = 车费 - 扣减），原因记入备注；已发放的车费不能修改
    /// </summary>
    public partial class FrmTruckFeeEdit : BaseForm
    {
        private readonly string trucknum;
        /// <summary>
        /// Original fee text, quoted unchanged in the appended note.
        /// </summary>
        private readonly string fee;

        public FrmTruckFeeEdit(string trucknum, string fee)
        {
            this.trucknum = trucknum;
            this.fee = fee;
            InitializeComponent();
        }

        private void FrmTruckFeeEdit_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblTruckNum.Text = trucknum;
            txtTruckFee.Text = fee;
            txtMinusFee.Text = "0";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal truckFee, minus;
            if (!decimal.TryParse(txtTruckFee.Text.Trim(), out truckFee) || truckFee < 0)
            {
                MessageDxUtil.ShowTips("请输入正确的车费");
                txtTruckFee.Focus();
                return;
            }
            // A blank deduction counts as 0. It must lie between 0 and the fee inclusive, so a fee
            // of 100 with a deduction of 150 is rejected.
            if (!decimal.TryParse(txtMinusFee.Text.Trim() == "" ? "0" : txtMinusFee.Text.Trim(), out minus) || minus < 0 || minus > truckFee)
            {
                MessageDxUtil.ShowTips("请输入正确的扣减车费");
                txtMinusFee.Focus();
                return;
            }
            if (txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入修改原因");
                txtMemo.Focus();
                return;
            }
            // Example: original "100", fee 120 and deduction 20 give
            // "车费由100改为120，扣减20：reason(user)". A zero deduction leaves out the deduction part.
            string memo = "车费由" + fee + "改为" + truckFee.ToString("0.##") + (minus > 0 ? "，扣减" + minus.ToString("0.##") : "") + "：" + txtMemo.Text.Trim()
                + "(" + LoginUserInfo.FullName + ")";
            // isnull lets the note append to an empty Remark, and a null put-out flag counts as
            // '0', so only runs whose flag is '2' are excluded.
            int count = CallerFactory<ICommonFunctionService>.Instance.SqlExecuteByValues(
                "update TF_HQTruck set TruckFee=@p0,FactMinusTruckFee=@p1,Remark=isnull(Remark,'')+@p2 where TruckNum=@p3 and isnull(TruckFeeIsPutout,'0')<>'2'",
                truckFee, minus, memo, trucknum);
            // Zero affected rows means that no run matched the number or that its flag is '2'. In
            // that case the form stays open.
            if (count > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("修改失败，车费已发放！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
