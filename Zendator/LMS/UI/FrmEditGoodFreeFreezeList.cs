/*
 * Freezes goods into the exception store by bill number. The click handler parses and
 * de-duplicates the typed bill numbers and requires a reason. It then looks the bills up through
 * the freight bill service and stops if any number is unknown. Otherwise it builds a freeze record
 * and a tracking entry, and passes both with the bills' internal IDs to one batch freeze call. The
 * dialog closes with OK only when that call returns a positive count.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 按票号把分拣中心的货物转入异常库（可一次输入多票，每行一个票号）
    /// </summary>
    public partial class FrmEditGoodFreeFreezeList : BaseForm
    {
        public FrmEditGoodFreeFreezeList()
        {
            InitializeComponent();
        }

        private void FrmEditGoodFreeFreezeList_Load(object sender, EventArgs e)
        {
            // Fixes the dialog's size: no maximize or minimize and a non-resizable border.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> billIds = new List<string>();
            // Splits on line breaks, commas and spaces. For example, "B1-1 B1-2,B2" yields B1 and
            // B2, because repeated bill numbers are skipped.
            foreach (string line in txtBillIDs.Text.Split(new[] { '\r', '\n', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // 扫描的标签号形如 票号-件号，只取票号
                string billId = line.Trim().Split('-')[0];
                if (billId != "" && !billIds.Contains(billId))
                {
                    billIds.Add(billId);
                }
            }
            if (billIds.Count == 0)
            {
                MessageDxUtil.ShowTips("请输入票号");
                txtBillIDs.Focus();
                return;
            }
            if (txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入异常原因");
                txtMemo.Focus();
                return;
            }
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("BillID", string.Join(",", billIds), SqlOperator.In);
            List<object> values = new List<object>();
            // BuildConditionByValues fills values as it builds the condition. Arguments run left
            // to right, so values.ToArray() sees the filled list.
            List<FreightBillInfo> bills = CallerFactory<IFreightBillService>.Instance.FindByValues(condition.BuildConditionByValues(values), values.ToArray());
            List<string> ids = new List<string>();
            foreach (FreightBillInfo bill in bills)
            {
                ids.Add(bill.ID.ToString());
                // Crossing off each found bill number leaves only the unmatched ones in billIds.
                billIds.Remove(bill.BillID);
            }
            if (billIds.Count > 0)
            {
                MessageDxUtil.ShowTips("票号【" + string.Join(",", billIds) + "】不存在！");
                return;
            }
            HQStockFreezeInfo info = new HQStockFreezeInfo();
            info.StationID = LoginUserInfo.BelongHQ;
            info.FreezeOper = LoginUserInfo.FullName;
            info.State = "异常";
            info.FreezeMemo = txtMemo.Text.Trim();
            FreightDirectsInfo directs = new FreightDirectsInfo();
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = "转入异常库";
            directs.Description = txtMemo.Text.Trim();
            directs.OperType = "系统";
            directs.IfPublic = "0";
            // Blocks a second click while the batch call runs.
            btnOK.Enabled = false;
            // Sends internal record IDs joined by commas, not the typed bill numbers.
            int ret = CallerFactory<IHQStockFreezeService>.Instance.HqGoodFreezeBatch(info, directs, string.Join(",", ids), LoginUserInfo.BelongHQName);
            btnOK.Enabled = true;
            // Any return of zero or less is treated as failure, and the dialog stays open.
            if (ret > 0)
            {
                MessageDxUtil.ShowTips("货物转入异常库成功");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("货物转入异常库失败，只有分拣中和在分拣中心的货物才能转入异常库");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
