/*
 * Records a cash payout, or its review, for loading and unloading fees on the station and HQ
 * trucks the caller picked. The caller fills the ID lists, truck numbers, amount and opertype
 * before showing the form, and Load adapts the title and fields to opertype. OK validates the
 * input and sends both ID lists and the truck data to LingKuanOperation. For a payout it then
 * writes the payee onto each truck table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 装卸费现金领款：opertype "Put" 发放（生成付款单，车次记为已领款）、"Audit" 复核（车次记为已复核）；
    /// unloadfeeids 为网点车次（卸车费）、loadfeeids 为总部车次（装车费）编号，领款人记到车次上
    /// </summary>
    public partial class FrmInputLingKuanRen : BaseForm
    {
        public string unloadfeeids = "";
        public string loadfeeids = "";
        public string StationTruckNums = "";
        public string HQTruckNums = "";
        public string factFee2 = "";
        public string opertype = "";

        public FrmInputLingKuanRen()
        {
            InitializeComponent();
        }

        private void FrmInputLingKuanRen_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Text = opertype == "Audit" ? "装卸费领款复核" : "装卸费领款";
            // Trimming commas drops the separator when one list is empty; for example, an empty
            // station list and H01 give H01 rather than ,H01.
            lblTruckNums.Text = (StationTruckNums + "," + HQTruckNums).Trim(',');
            lblFactFee.Text = factFee2;
            txtOperName.Text = LoginUserInfo.FullName;
            // 复核只记复核人
            layoutControlItem3.Visibility = opertype == "Audit" ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The same label text later forms the missing-name prompt, so it reads reviewer for
            // Audit and payer otherwise.
            layoutControlItem4.Text = opertype == "Audit" ? "复核人" : "发款人";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string unloadIds = DialogCommon.IdList(unloadfeeids);
            string loadIds = DialogCommon.IdList(loadfeeids);
            if (unloadIds == "" && loadIds == "")
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }
            // The payee row is hidden for Audit, so a payee is only required for other operations.
            if (opertype != "Audit" && txtLingKuanRen.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入领款人");
                txtLingKuanRen.Focus();
                return;
            }
            if (txtOperName.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入" + layoutControlItem4.Text);
                txtOperName.Focus();
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@OperType", opertype);
            dict.Add("@OperName", txtOperName.Text.Trim());
            dict.Add("@StationTruckNums", StationTruckNums);
            dict.Add("@HQTruckNums", HQTruckNums);
            // The same amount is sent under both money keys.
            dict.Add("@LoadFeeMoney", factFee2);
            dict.Add("@FackLoadFeeMoney", factFee2);
            btnOK.Enabled = false;
            int result = CallerFactory<IStationTruckService>.Instance.LingKuanOperation(unloadIds, loadIds, dict);
            btnOK.Enabled = true;
            // Zero or less is reported as a status change, and the form stays open for another
            // try.
            if (result <= 0)
            {
                MessageDxUtil.ShowTips("操作失败，车次领款状态已改变！");
                return;
            }
            // Only a payout stores the payee, and only after the main call has succeeded, as
            // separate updates to each truck table.
            if (opertype == "Put")
            {
                ICommonFunctionService service = CallerFactory<ICommonFunctionService>.Instance;
                if (unloadIds != "")
                {
                    List<object> values = new List<object> { txtLingKuanRen.Text.Trim() };
                    // The IN list is built before ToArray runs, so any values IdParameters adds
                    // are sent along with it, while the payee stays first as @p0.
                    service.SqlExecuteByValues("update TF_StationTruck set LingKuanRen=@p0 where ID in (" + DialogCommon.IdParameters(unloadIds, values) + ")", values.ToArray());
                }
                if (loadIds != "")
                {
                    List<object> values = new List<object> { txtLingKuanRen.Text.Trim() };
                    service.SqlExecuteByValues("update TF_HQTruck set LingKuanRen=@p0 where ID in (" + DialogCommon.IdParameters(loadIds, values) + ")", values.ToArray());
                }
            }
            MessageDxUtil.ShowTips("操作成功！");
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
