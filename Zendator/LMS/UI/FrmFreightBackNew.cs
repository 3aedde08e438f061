/*
 * Shows a waybill in a dialog and submits a return request for it. On load it fills labels from
 * the constructor arguments and from the bill found by id. On OK it requires a reason, builds an
 * event record and a matching directs record from the logged-in user, and sends both with a
 * parameter dictionary to FreightReturn. An empty reply closes the dialog with OK; any other reply
 * shows a failure tip and keeps it open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 原返申请：到达网点申请把货物原路返回起运站（starstation），填写原因后新增或续写返站申请（TF_FreightReturnApply，待处理）并记事件；
    /// backstate 为调用方的原返状态（"1" 到站原返，"9" 中转原返），billid 为票号，id 为运单主键
    /// </summary>
    public partial class FrmFreightBackNew : BaseForm
    {
        private readonly string backstate;
        private readonly string billid;
        private readonly string id;
        private readonly string starstation;

        public FrmFreightBackNew(string backstate, string billid, string id, string starstation)
        {
            this.backstate = backstate;
            this.billid = billid;
            this.id = id;
            this.starstation = starstation;
            InitializeComponent();
        }

        private void FrmFreightBackNew_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Only "9" changes the title; any other backstate keeps the designer's title.
            if (backstate == "9")
            {
                Text = "中转原返申请";
            }
            lblBillID.Text = billid;
            lblBackTo.Text = DialogCommon.StationName(starstation);
            FreightBillInfo bill = DialogCommon.Bill(id);
            // If no bill is found, the detail labels keep their designer text, but the bill number
            // and return station are still shown.
            if (bill != null)
            {
                lblState.Text = bill.State;
                lblSaddress.Text = DialogCommon.StationName(bill.StartStation);
                lblEaddress.Text = DialogCommon.StationName(bill.EndStation);
                lblSName.Text = bill.SName + " " + bill.SPhone;
                lblFreight.Text = bill.FreightName + " " + bill.FreightNum + "件";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string reason = txtReason.Text.Trim();
            // Trim makes a whitespace-only reason count as empty, so nothing is sent for it.
            if (reason == "")
            {
                MessageDxUtil.ShowTips("请输入原返原因");
                txtReason.Focus();
                return;
            }
            FreightEventInfo eventInfo = new FreightEventInfo();
            eventInfo.BillID = billid;
            eventInfo.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            eventInfo.OperStation = LoginUserInfo.StationID;
            eventInfo.DirectName = "原返申请";
            eventInfo.Description = reason;
            FreightDirectsInfo directs = new FreightDirectsInfo();
            directs.BillID = billid;
            // Takes the operator name from eventInfo so both records carry the same formatted
            // name.
            directs.OperFullName = eventInfo.OperFullName;
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = "原返申请";
            directs.Description = reason;
            directs.OperType = "系统";
            directs.IfPublic = "0";
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // The route is reversed: it starts at the user's current station and ends at the
            // bill's starting station.
            dict.Add("@StartStation", LoginUserInfo.StationID);
            dict.Add("@EndStation", starstation);
            dict.Add("@ApplyPerson", LoginUserInfo.StationName + "-" + LoginUserInfo.FullName);
            dict.Add("@BackState", backstate);
            string result = CallerFactory<IFreightTakeBalanceService>.Instance.FreightReturn(id, eventInfo, directs, "0", dict);
            // A null or empty string means success; any text returned is treated as failure, and
            // the reply itself is not shown.
            if (string.IsNullOrEmpty(result))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("原返申请失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
