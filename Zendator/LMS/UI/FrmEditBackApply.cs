/*
 * Looks up a waybill by its number and records a return request against it. Pressing Enter in the
 * number box loads the bill into the field bill and fills the read-only boxes. CheckInput reloads
 * the bill when the typed number no longer matches, and it rejects a missing reason or a bill that
 * already has a request with DealState "0". SaveAddNew reads bill without a null check, so it
 * depends on CheckInput having passed first. After the request is inserted, an event row is
 * written for the bill.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 退货申请：输入票号带出运单，填写申请原因后新增一条待处理的退货申请（TF_FreightBackApply，DealState 0）并记事件
    /// </summary>
    public partial class FrmEditBackApply : BaseEditForm
    {
        /// <summary>
        /// Holds the waybill last loaded; null when the number was empty or nothing was found.
        /// </summary>
        private FreightBillInfo bill;

        public FrmEditBackApply()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            btnAdd.Visible = false;
        }

        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadBill();
                txtApplyReason.Focus();
            }
        }

        private void LoadBill()
        {
            // Keeps only the text before the first '-', so "12345-2" looks up "12345"; empty input
            // yields "" and skips the lookup.
            string billId = txtBillID.Text.Trim().Split('-')[0];
            bill = billId == "" ? null : CallerFactory<IFreightBillService>.Instance.FindSingleByValues("BillID=@p0", billId);
            // Cleared first so a failed lookup leaves no details from a previous bill on screen.
            txtSaddress.Text = txtEaddress.Text = txtSName.Text = txtState.Text = txtFreightName.Text = txtSendDate.Text = "";
            if (bill == null)
            {
                if (billId != "")
                {
                    MessageDxUtil.ShowTips("查无此票信息！");
                }
                return;
            }
            // Writing back the stored number drops any suffix, which lets CheckInput's comparison
            // match without reloading.
            txtBillID.Text = bill.BillID;
            txtSaddress.Text = DialogCommon.StationName(bill.StartStation);
            txtEaddress.Text = DialogCommon.StationName(bill.EndStation);
            txtSName.Text = bill.SName;
            txtState.Text = bill.State;
            txtFreightName.Text = bill.FreightName;
            txtSendDate.Text = bill.SendDate.ToString("yyyy-MM-dd");
        }

        public override bool CheckInput()
        {
            // Reloads when no bill is loaded or the number was edited after loading, so the
            // request is never saved against a stale bill.
            if (bill == null || bill.BillID != txtBillID.Text.Trim())
            {
                LoadBill();
            }
            if (bill == null)
            {
                txtBillID.Focus();
                return false;
            }
            if (txtApplyReason.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入申请原因");
                txtApplyReason.Focus();
                return false;
            }
            // Prevents a second unprocessed request for the same bill.
            if (CallerFactory<IFreightBackApplyService>.Instance.FindSingleByValues("BillPkId=@p0 and DealState='0'", bill.ID) != null)
            {
                MessageDxUtil.ShowTips("该票已有未处理的退货申请！");
                return false;
            }
            return true;
        }

        public override bool SaveAddNew()
        {
            FreightBackApplyInfo info = new FreightBackApplyInfo();
            info.BillPkId = bill.ID;
            info.StartStation = LoginUserInfo.StationID;
            info.ApplyPerson = LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            info.ApplyDate = DateTime.Now;
            info.ApplyReason = txtApplyReason.Text.Trim();
            info.DealState = "0";
            // Records the bill's state at the time the request is made.
            info.StartState = bill.State;
            if (!CallerFactory<IFreightBackApplyService>.Instance.Insert(info))
            {
                MessageDxUtil.ShowTips("申请失败！");
                return false;
            }
            FreightEventInfo eventInfo = new FreightEventInfo();
            eventInfo.BillID = bill.BillID;
            eventInfo.OperTime = DateTime.Now;
            eventInfo.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            eventInfo.OperStation = LoginUserInfo.StationID;
            eventInfo.DirectName = "退货申请";
            eventInfo.Description = info.ApplyReason;
            // The result of the event insert is not checked; the save counts as successful once
            // the request itself is inserted.
            CallerFactory<IFreightEventService>.Instance.Insert(eventInfo);
            return true;
        }

        private void FrmEditBackApply_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
