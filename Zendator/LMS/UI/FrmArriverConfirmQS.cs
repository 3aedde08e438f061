/*
 * Shows the totals for a truck's arrival sign-off and signs the listed goods when the user
 * confirms. The caller must fill the public fields before showing the form, because Load only
 * reads them. Load copies the counts to labels, sums carriage and commission from arriverdt, binds
 * the table to the grid and keeps only whitelisted columns. The confirm button sends the table,
 * directs, the truck number, the operator name and the SMS choice to HQLoadSign. A positive result
 * counts as success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 总部车次到货签收确认：显示调用方交来的签收运单（arriverdt）和直达/中转票数汇总，确认后按回单方式签收（电脑签收）：
    /// 车次明细记为已签收、运单到站、写轨迹（directs），可选发送到货短信
    /// </summary>
    public partial class FrmArriverConfirmQS : BaseForm
    {
        /// <summary>
        /// Passed unchanged to HQLoadSign.
        /// </summary>
        public FreightDirectsInfo directs = new FreightDirectsInfo();
        /// <summary>
        /// May stay null; Load then shows 0 signed bills and confirming is refused.
        /// </summary>
        public DataTable arriverdt = null;
        public string endstation = "";
        public string trucknum = "";
        /// <summary>
        /// The three counts are shown as given and are not recalculated here.
        /// </summary>
        public int count = 0;
        public int billCount = 0;
        public int zzCount = 0;

        public FrmArriverConfirmQS()
        {
            InitializeComponent();
        }

        private void FrmArriverConfirmQS_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblTruckNum.Text = trucknum;
            lblEndStation.Text = endstation;
            lblCount.Text = count.ToString();
            lblSelCount.Text = arriverdt == null ? "0" : arriverdt.Rows.Count.ToString();
            lblZDCount.Text = billCount.ToString();
            lblZZCount.Text = zzCount.ToString();
            // Formatted to two decimals, e.g. 1234.5 becomes "1234.50".
            lblCarriage.Text = DialogCommon.Sum(arriverdt, "Carriage").ToString("0.00");
            lblCommision.Text = DialogCommon.Sum(arriverdt, "Commision").ToString("0.00");
            gridControl1.DataSource = arriverdt;
            // 只显示运单信息（运单主键、车次编号、分拣中心等内部编号不显示）
            string[] captions = { "BillId", "票号", "SName", "发货人", "Saddress", "起运站", "Eaddress", "到达站", "Ephone", "收货电话",
                "ReceiveAmount", "件数", "Payment", "付款方式", "Carriage", "运费", "Commision", "代收款", "Deliver", "送货费" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
            {
                // captions holds field/caption pairs. A column is shown only when its FieldName
                // sits at an even index, and it takes the next entry as its caption. For example,
                // "Carriage" at index 14 is shown as "运费". Fields not in the list, or matching
                // only a caption, are hidden.
                int i = Array.IndexOf(captions, col.FieldName);
                col.Visible = i >= 0 && i % 2 == 0;
                if (col.Visible)
                {
                    col.Caption = captions[i + 1];
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (arriverdt == null || arriverdt.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("没有选择签收货物，不能进行签收操作！");
                return;
            }
            // Re-enabled after the call whether it returned or threw.
            btnOK.Enabled = false;
            int result = 0;
            try
            {
                // The SMS flag becomes 1 when the box is checked, which is its default state.
                result = CallerFactory<IHQTruckService>.Instance.HQLoadSign(arriverdt, directs, trucknum, LoginUserInfo.FullName, "0", chkSMS.Checked ? 1 : 0, 0);
            }
            catch (Exception ex)
            {
                // The exception is only logged, so result stays 0 and the failure message follows.
                LogTextHelper.Error(ex);
            }
            btnOK.Enabled = true;
            // Zero or a negative result is reported as a changed goods status, and the form stays
            // open.
            if (result > 0)
            {
                MessageDxUtil.ShowTips("签收成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("签收失败，货物状态已改变！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
