/*
 * Edits one field of an existing freight bill, chosen by the type string given to the constructor:
 * member card number ("6"), consignee ("7") or consignee phone ("8"). The constructor sets the
 * captions. DisplayData loads the bill named by ID and fills the read-only boxes and the old
 * value. CheckInput validates the input and asks for confirmation. SaveUpdated sends the change
 * with an event record and then starts a remote sync. SaveUpdated reads boxes that DisplayData
 * filled, so DisplayData must run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.UI.Portal;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运单内容修改：类型6会员卡号（只能有卡改为无卡）、7收货人、8收货人电话；ID为运单主键
    /// </summary>
    public partial class FromBillModifyCotent : BaseEditForm
    {
        /// <summary>
        /// Only "6", "7" and "8" change the captions and fill the old value. Any other string keeps
        /// the designer captions and leaves the old value empty.
        /// </summary>
        string Type = "";
        /// <summary>
        /// 修改成功后的票号
        /// </summary>
        public string BillId = "";

        public FromBillModifyCotent(string type)
        {
            Type = type;
            // The captions are set after InitializeComponent, because that call creates the layout
            // items they belong to.
            InitializeComponent();
            if (Type == "6")
            {
                Text = "会员卡号修改";
                layoutControlItem7.Text = "原会员卡号";
                layoutControlItem8.Text = "新会员卡号";
            }
            else if (Type == "7")
            {
                Text = "收货人修改";
                layoutControlItem7.Text = "原收货人";
                layoutControlItem8.Text = "新收货人";
            }
            else if (Type == "8")
            {
                Text = "收货人电话修改";
                layoutControlItem7.Text = "原收货电话";
                layoutControlItem8.Text = "新收货电话";
            }
        }

        public override void DisplayData()
        {
            btnAdd.Visible = false;
            FreightBillInfo info = DialogCommon.Bill(ID);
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
            if (Type == "6")
            {
                txtOldValue.Text = info.SCardNum;
                // 只能有卡改为无卡
                txtNewValue.Text = "";
                // With the box locked, CheckInput sees an empty new value. Its first check lets
                // that through only for this type.
                txtNewValue.Properties.ReadOnly = true;
            }
            else if (Type == "7")
            {
                txtOldValue.Text = info.EName;
            }
            else if (Type == "8")
            {
                txtOldValue.Text = info.EPhone;
            }
        }

        public override bool CheckInput()
        {
            if (Type != "6" && txtNewValue.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("修改内容不能为空");
                txtNewValue.Focus();
                return false;
            }
            // The new text is trimmed but the old text is not, so old "A" and new " A " count as
            // no change. For a type "6" bill with no card, both are empty and the change is
            // refused.
            if (txtNewValue.Text.Trim() == txtOldValue.Text)
            {
                MessageDxUtil.ShowTips("修改内容没有变化");
                return false;
            }
            if (txtRemark.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入备注");
                txtRemark.Focus();
                return false;
            }
            return MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == DialogResult.Yes;
        }

        public override bool SaveUpdated()
        {
            // Taken from the box that DisplayData filled. Both the event record and the remote
            // sync use it.
            BillId = txtBillID.Text.Trim();
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@UserName", LoginUserInfo.FullName);
            dict.Add("@Remark", txtRemark.Text.Trim());
            FreightEventInfo de = new FreightEventInfo();
            de.BillID = BillId;
            de.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            de.OperStation = LoginUserInfo.StationID;
            de.DirectName = Text;
            // Substring(1) drops the caption's first character, "原". Example for type "7": old
            // "A", new "B" and remark "r" give "收货人由:A改为：B,r".
            de.Description = layoutControlItem7.Text.Substring(1) + "由:" + txtOldValue.Text + "改为：" + txtNewValue.Text.Trim() + "," + txtRemark.Text.Trim();
            // A non-numeric ID becomes 0. The trimmed new value goes in as the field value. The
            // untrimmed old value and the user name and remark parameters go with it.
            int reval = CallerFactory<IFreightBillService>.Instance.FreightBillModify(ID.ToInt32(0), CommonFunction.CmdType.M, de,
                txtNewValue.Text.Trim(), Type, txtOldValue.Text, dict);
            if (reval > 0)
            {
                // The sync runs only after a positive result and uses the portal's FYConnect and
                // RemoteURL settings.
                CallerFactory<ICommonFunctionService>.Instance.AtOnceSynToFy(BillId, gc.FYConnect, gc.RemoteURL);
                return true;
            }
            MessageDxUtil.ShowTips("修改失败！");
            return false;
        }

        private void FromBillModifyCotent_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
