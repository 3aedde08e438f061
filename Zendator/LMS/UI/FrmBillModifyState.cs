/*
 * Dialog that takes a reason and applies one of two bill state changes chosen by operation. "jjqs"
 * refuses receipt through IFreightBackCenterService.JJSQ, and any other value cancels shipment
 * through ICommonFunctionService.BillException with "qxfh". Both paths send a FreightDirectsInfo
 * that carries the reason, the operator and the station. The caller sets billid and operation
 * before showing the form, and a DialogResult of OK tells it the change went through.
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
    /// 运单状态处理（填写原因后执行）：operation "qxfh" 取消发货（billid为票号），"jjqs" 拒绝签收（billid为运单主键）
    /// </summary>
    public partial class FrmBillModifyState : BaseForm
    {
        /// <summary>
        /// Holds the bill's primary key when operation is "jjqs", and otherwise the ticket number,
        /// which is shown as it is.
        /// </summary>
        public string billid = "";
        public string operation = "";

        public FrmBillModifyState()
        {
            InitializeComponent();
        }

        private void FrmBillModifyState_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Text = operation == "jjqs" ? "拒绝签收" : "取消发货";
            // 拒绝签收时 billid 为运单主键：显示票号
            FreightBillInfo bill = operation == "jjqs" ? DialogCommon.Bill(billid) : null;
            // When the lookup returns null, the raw billid is shown instead.
            txtBillID.Text = bill != null ? bill.BillID : billid;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string memo = txtMemo.Text.Trim();
            if (memo == "")
            {
                MessageDxUtil.ShowTips("请输入原因");
                txtMemo.Focus();
                return;
            }
            FreightDirectsInfo directs = new FreightDirectsInfo();
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.Description = memo;
            directs.OperType = "系统";
            directs.IfPublic = "0";
            bool ok;
            // Disabled while the service call runs, so a second click cannot submit the change
            // twice.
            btnOK.Enabled = false;
            if (operation == "jjqs")
            {
                directs.DirectName = "拒绝签收";
                ok = CallerFactory<IFreightBackCenterService>.Instance.JJSQ(billid, directs, new Dictionary<string, string>());
            }
            else
            {
                // BillID is set only in this branch, because here billid is the ticket number. The
                // refusal path passes the key to JJSQ instead.
                directs.BillID = billid;
                directs.DirectName = "取消发货";
                MemberPointListInfo point = new MemberPointListInfo();
                point.Recorder = LoginUserInfo.FullName;
                point.Remark = "取消发货";
                ok = CallerFactory<ICommonFunctionService>.Instance.BillException(billid, memo, directs, point, new FreightEventInfo(), "", "qxfh", null);
            }
            btnOK.Enabled = true;
            if (ok)
            {
                MessageDxUtil.ShowTips("处理成功");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("处理失败");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
