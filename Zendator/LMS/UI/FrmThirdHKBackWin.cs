/*
 * Shows how many of the chosen TFin_ThirdFeeBack and TFin_ThirdFeeBack_CZ rows have HKBackState
 * '1', and their DSCommision total. It takes a reason and passes both id lists to
 * ZZHKStateUpdateNew to undo the write-off. Callers set the public fields before showing the form,
 * because Load reads them. OK returns DialogResult.OK only when the service returns 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 撤销中转货款核销（旧核销表）：ids 为 TFin_ThirdFeeBack、czids 为 TFin_ThirdFeeBack_CZ 中已核销的记录，
    /// 显示票数和货款合计，确认后撤销当日核销（opertype CXSH）
    /// </summary>
    public partial class FrmThirdHKBackWin : BaseForm
    {
        /// <summary>
        /// The service receives this, with Description filled from the memo box; callers may preset
        /// its other fields.
        /// </summary>
        public FreightEventInfo eventInfo = new FreightEventInfo();
        public string opertype = "";
        public string ids = "";
        public string czids = "";
        public string billpkids = "";

        public FrmThirdHKBackWin()
        {
            InitializeComponent();
        }

        private void FrmThirdHKBackWin_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Only CXSH mode relabels the total; other modes keep the designer text 合计.
            if (opertype == "CXSH")
            {
                layoutControlItem2.Text = "中转货款合计";
            }
            int count = 0;
            decimal sum = 0;
            // Each pair is a table name and its id list. For example, two ids rows of 100 and 50
            // plus one czids row of 30 give count 3 and sum 180.
            foreach (string[] part in new[] { new[] { "TFin_ThirdFeeBack", ids }, new[] { "TFin_ThirdFeeBack_CZ", czids } })
            {
                List<object> values = new List<object>();
                string idList = DialogCommon.IdParameters(part[1], values);
                // An empty id list skips that table instead of running a query with nothing in the
                // IN clause.
                if (idList == "")
                {
                    continue;
                }
                DataTable dt = CallerFactory<IThirdFeeBackService>.Instance.SqlTableByValues("select DSCommision from " + part[0] + " where ID in (" + idList + ") and HKBackState='1'", values.ToArray());
                count += dt.Rows.Count;
                sum += DialogCommon.Sum(dt, "DSCommision");
            }
            lblCount.Text = count.ToString();
            lblSumXJ.Text = sum.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Disabled first, so a double click cannot submit twice.
            btnOK.Enabled = false;
            eventInfo.Description = txtMemo.Text;
            // Any result other than 1 leads to the same-day-only message below.
            int result = CallerFactory<IFreightBillService>.Instance.ZZHKStateUpdateNew(ids, czids, eventInfo, LoginUserInfo.StationID, billpkids);
            if (result == 1)
            {
                MessageDxUtil.ShowTips("操作成功");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("只能撤销当日核销，请确认核销日期再次操作");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
