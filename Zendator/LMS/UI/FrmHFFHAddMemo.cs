/*
 * Collects a reason for cancelling or restoring shipment of one bill and passes it to the common
 * service. The caller sets billid before showing the form, and the type fixed in the constructor
 * selects both the title and the service call. OK requires a non-blank reason, then builds a
 * directs record and a point record, both labelled with the form title. It calls BillRestore for
 * "HFFH" and BillException for every other type. On success the form closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 取消发货/恢复发货的原因：类型"QXFH"在库货物取消发货（转入取消发货库），"YCZQXFH"异常库货物取消发货，
    /// "HFFH"取消发货的货物恢复发货（回到分拣中心库存）；billid为票号，billpkid为运单主键
    /// </summary>
    public partial class FrmHFFHAddMemo : BaseForm
    {
        private readonly string type;
        public string billid = "";
        public string billpkid = "";

        public FrmHFFHAddMemo(string type)
        {
            this.type = type;
            InitializeComponent();
        }

        private void FrmHFFHAddMemo_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // The title doubles as the operation name: btnOK_Click copies Text into DirectName and
            // Remark. Load runs before any click, so Text is set by then.
            Text = type == "HFFH" ? "恢复发货" : "取消发货";
            txtBillID.Text = billid;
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
            directs.BillID = billid;
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = Text;
            directs.Description = memo;
            directs.OperType = "系统";
            directs.IfPublic = "0";
            MemberPointListInfo point = new MemberPointListInfo();
            point.Recorder = LoginUserInfo.FullName;
            point.Remark = Text;
            bool ok;
            // The button stays disabled during the synchronous service call so that a second click
            // cannot send the same operation twice.
            btnOK.Enabled = false;
            if (type == "HFFH")
            {
                // The restore call gets a location text built from the user's HQ name and the
                // description of the QXFH state.
                ok = CallerFactory<ICommonFunctionService>.Instance.BillRestore(billid, "在" + LoginUserInfo.BelongHQName, point,
                    FreightState.GetDescription(FreightState.States.QXFH), directs);
            }
            else
            {
                // 按票号处理（type 不为 null）：QXFH从在库货物、YCZQXFH从异常库转入取消发货库
                ok = CallerFactory<ICommonFunctionService>.Instance.BillException(billid, memo, directs, point, new FreightEventInfo(), "",
                    type == "YCZQXFH" ? "yczqxfh" : "qxfh", null);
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
                // On failure the dialog stays open with the reason kept, so the user can retry.
                MessageDxUtil.ShowTips("处理失败，请确认货物状态");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
