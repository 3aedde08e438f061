/*
 * Lets the user cancel transfer-freight write-offs for three comma-joined id lists: ids and fcids
 * are both read from TFin_ThirdFeeBackNew, and czids from TFin_ThirdFeeBackNew_CZ. On load it
 * totals the four fee columns over those rows whose YFBackState is '1' and shows the count and the
 * net sum. The caller fills the id lists, billpkids and eventInfo before showing the dialog.
 * Confirm passes them with the memo and the login station to ZZYFStateUpdateNew2 and closes with
 * OK only when the call returns 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 撤销中转运费核销（新核销表）：ids 为原单、fcids 为非原单（TFin_ThirdFeeBackNew），czids 为出站（TFin_ThirdFeeBackNew_CZ），
    /// 显示已核销记录的款项合计，确认后撤销当日核销（opertype CXSH）
    /// </summary>
    public partial class FrmThirdFeeBackWin2 : BaseForm
    {
        /// <summary>
        /// The caller fills this. btnOK_Click overwrites Description with the memo text before
        /// sending it.
        /// </summary>
        public FreightEventInfo eventInfo = new FreightEventInfo();
        public string opertype = "";
        public string ids = "";
        public string fcids = "";
        public string czids = "";
        public string billpkids = "";

        public FrmThirdFeeBackWin2()
        {
            InitializeComponent();
        }

        private void FrmThirdFeeBackWin2_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            int count = 0;
            decimal sumDSMoney = 0, sumDZMoney = 0, sumZZSHF = 0, sumTFBF = 0;
            foreach (string[] part in new[] { new[] { "TFin_ThirdFeeBackNew", ids }, new[] { "TFin_ThirdFeeBackNew", fcids }, new[] { "TFin_ThirdFeeBackNew_CZ", czids } })
            {
                List<object> values = new List<object>();
                // IdParameters fills values with the parameters and returns the placeholder list
                // for the IN clause. An empty id list skips that table, so no empty IN () is ever
                // sent.
                string idList = DialogCommon.IdParameters(part[1], values);
                if (idList == "")
                {
                    continue;
                }
                DataTable dt = CallerFactory<IThirdFeeBackNewService>.Instance.SqlTableByValues("select DSMoney,DZMoney,ZZSHF,TFBF from " + part[0] + " where ID in (" + idList + ") and YFBackState='1'", values.ToArray());
                // Counts and totals add up across all three lists, so the labels show the combined
                // figures.
                count += dt.Rows.Count;
                sumDSMoney += DialogCommon.Sum(dt, "DSMoney");
                sumDZMoney += DialogCommon.Sum(dt, "DZMoney");
                sumZZSHF += DialogCommon.Sum(dt, "ZZSHF");
                sumTFBF += DialogCommon.Sum(dt, "TFBF");
            }
            lblCount.Text = count.ToString();
            lblDSMoney.Text = sumDSMoney.ToString();
            lblDZMoney.Text = sumDZMoney.ToString();
            lblZZSHF.Text = sumZZSHF.ToString();
            lblTFBF.Text = sumTFBF.ToString();
            // The net sum is DS + TFBF − DZ − ZZSHF, e.g. 500 + 10 − 200 − 50 = 260. It is shown
            // in blue only when above zero.
            decimal sum = sumDSMoney + sumTFBF - sumDZMoney - sumZZSHF;
            lblSumXJ.Text = sum.ToString();
            lblSumXJ.ForeColor = sum > 0 ? Color.Blue : lblSumXJ.ForeColor;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Disabling the button first stops a second click from sending the same request again.
            btnOK.Enabled = false;
            eventInfo.Description = txtMemo.Text;
            int result = CallerFactory<IThirdFeeBackNewService>.Instance.ZZYFStateUpdateNew2(ids, fcids, czids, billpkids, eventInfo, LoginUserInfo.StationID);
            // Only a result of 1 counts as success. Any other value shows the same-day notice and
            // leaves the dialog open.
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
