/*
 * Lets an operator change the weight and volume of one freight bill and record why. DisplayData
 * loads the bill by ID, fills the read-only fields and copies the current weight and volume into
 * the editable fields. CheckInput validates the new values and remark and asks for confirmation.
 * SaveUpdated builds one event for each quantity that changed and sends the old and new values to
 * the bill service. On success it stores the bill number in BillId and triggers an immediate sync.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.UI.Portal;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 重量体积修改：ID为运单主键，保存时按原重量、原体积核对后改为新值（运费组成与预分配由服务重算）
    /// </summary>
    public partial class FrmBillModifyWeight : BaseEditForm
    {
        string Type = "";
        /// <summary>
        /// 修改成功后的票号（调用方据此刷新列表）
        /// </summary>
        public string BillId = "";

        public FrmBillModifyWeight(string type)
        {
            Type = type;
            InitializeComponent();
        }

        /// <summary>
        /// 显示票据信息
        /// </summary>
        public override void DisplayData()
        {
            btnAdd.Visible = false;
            FreightBillInfo info = DialogCommon.Bill(ID);
            // When no bill is found, every field stays blank, so the later checks treat blank
            // original values as whatever ToDecimal yields for them.
            if (info == null)
            {
                return;
            }
            txtBillID.Text = info.BillID;
            txtBillCode.Text = info.BillCode;
            txtSaddress.Text = DialogCommon.StationName(info.StartStation);
            txtEaddress.Text = DialogCommon.StationName(info.EndStation);
            txtState.Text = info.State;
            txtSenddate.Text = info.SendDate.ToString("yyyy-MM-dd");
            txtWeight.Text = info.Weight.ToString();
            txtBulk.Text = info.Bulk.ToString();
            // The new fields start equal to the originals, so a value the user leaves alone
            // compares equal and produces no event.
            txtNewWeight.Text = txtWeight.Text;
            txtNewBulk.Text = txtBulk.Text;
        }

        public override bool CheckInput()
        {
            decimal weight, bulk;
            // Blank or non-numeric text fails TryParse; zero is accepted and negatives are
            // rejected.
            if (!decimal.TryParse(txtNewWeight.Text.Trim(), out weight) || weight < 0)
            {
                MessageDxUtil.ShowTips("请输入正确的重量");
                txtNewWeight.Focus();
                return false;
            }
            if (!decimal.TryParse(txtNewBulk.Text.Trim(), out bulk) || bulk < 0)
            {
                MessageDxUtil.ShowTips("请输入正确的体积");
                txtNewBulk.Focus();
                return false;
            }
            // Both values are compared as decimals, so "10" and "10.00" count as unchanged;
            // original 10/2 with new 10/3 passes because the volume differs.
            if (weight == txtWeight.Text.ToDecimal(0) && bulk == txtBulk.Text.ToDecimal(0))
            {
                MessageDxUtil.ShowTips("重量体积没有变化");
                return false;
            }
            // The remark is required because it is appended to each event description and also
            // sent as @Remark.
            if (txtRemark.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入备注");
                txtRemark.Focus();
                return false;
            }
            return MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == DialogResult.Yes;
        }

        /// <summary>
        /// 保存：重量、体积各记一条事件
        /// </summary>
        public override bool SaveUpdated()
        {
            BillId = txtBillID.Text.Trim();
            string operFullName = DialogCommon.OperFullName(LoginUserInfo);
            FreightEventInfo weightEvent = new FreightEventInfo();
            FreightEventInfo bulkEvent = new FreightEventInfo();
            // An event is filled only for a quantity whose value changed; an unchanged quantity's
            // event is still passed, with its default fields.
            if (txtNewWeight.Text.Trim().ToDecimal(0) != txtWeight.Text.ToDecimal(0))
            {
                weightEvent.BillID = BillId;
                weightEvent.OperFullName = operFullName;
                weightEvent.OperStation = LoginUserInfo.StationID;
                weightEvent.DirectName = "重量修改";
                weightEvent.Description = "重量由:" + txtWeight.Text + "改为：" + txtNewWeight.Text.Trim() + "," + txtRemark.Text.Trim();
            }
            if (txtNewBulk.Text.Trim().ToDecimal(0) != txtBulk.Text.ToDecimal(0))
            {
                bulkEvent.BillID = BillId;
                bulkEvent.OperFullName = operFullName;
                bulkEvent.OperStation = LoginUserInfo.StationID;
                bulkEvent.DirectName = "体积修改";
                bulkEvent.Description = "体积由:" + txtBulk.Text + "改为：" + txtNewBulk.Text.Trim() + "," + txtRemark.Text.Trim();
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@UserName", LoginUserInfo.FullName);
            dict.Add("@Remark", txtRemark.Text.Trim());
            // The original and new values go as the displayed text; a result above zero means
            // success.
            int reval = CallerFactory<IFreightBillService>.Instance.FreightBillModifyWeightBulk(ID.ToInt32(0), weightEvent, bulkEvent,
                txtWeight.Text, txtNewWeight.Text.Trim(), txtBulk.Text, txtNewBulk.Text.Trim(), dict);
            if (reval > 0)
            {
                // The sync runs only after a successful change, using the bill number captured
                // above.
                CallerFactory<ICommonFunctionService>.Instance.AtOnceSynToFy(BillId, gc.FYConnect, gc.RemoteURL);
                return true;
            }
            MessageDxUtil.ShowTips("修改失败！");
            return false;
        }

        private void FrmBillModifyWeight_Load(object sender, EventArgs e)
        {
            // The dialog is fixed-size, with no maximize or minimize.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
