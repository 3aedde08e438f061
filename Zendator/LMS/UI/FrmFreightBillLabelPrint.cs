/*
 * Shows the freight bill details that the caller puts in the public fields and reprints its
 * labels. The caller must set those fields before the form is shown, because Load copies them into
 * the labels only once. On OK the entered count is checked, then either terminal labels or freight
 * bill labels are printed through PrintFreightBill. When the caller asks for it, a "补打标签" entry is
 * then inserted into the bill's flow records. Closing with DialogResult.OK tells the caller that
 * printing ran.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运单标签补打：显示调用方传入的运单信息，按张数打印运单标签或终端标签（打印设置中配置的标签打印机）；
    /// recorddir为"1"时在运单流程中记录补打
    /// </summary>
    public partial class FrmFreightBillLabelPrint : BaseForm
    {
        /// <summary>
        /// Filled in by the caller; Load reads them for display, and btnOK_Click reads billid and
        /// recorddir.
        /// </summary>
        public string billid = "";
        public string billcode = "";
        public string saddress = "";
        public string eaddress = "";
        public int freightnum = 0;
        public string billProperty = "";
        public string recorddir = "";

        public FrmFreightBillLabelPrint()
        {
            InitializeComponent();
        }

        private void FrmFreightBillLabelPrint_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblBillID.Text = billid;
            lblBillCode.Text = billcode;
            lblSaddress.Text = saddress;
            lblEaddress.Text = eaddress;
            lblFreightNum.Text = freightnum.ToString();
            // Property code "1" shows 原返, "2" shows 回单 and "0" shows 普通; any other value,
            // including empty, is shown as it is.
            lblBillProperty.Text = billProperty == "1" ? "原返" : billProperty == "2" ? "回单" : billProperty == "0" ? "普通" : billProperty;
            // The print count defaults to the piece count when that is positive, otherwise to 1;
            // for example, freightnum 0 shows "1" and freightnum 5 shows "5".
            txtPrintNum.Text = (freightnum > 0 ? freightnum : 1).ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 0 is the fallback passed to ToInt32, so a count of 0 or less stops here before
            // anything is printed or recorded.
            int labelCount = txtPrintNum.Text.Trim().ToInt32(0);
            if (labelCount <= 0)
            {
                MessageDxUtil.ShowTips("请输入打印张数");
                txtPrintNum.Focus();
                return;
            }
            PrintFreightBill print = new PrintFreightBill();
            // Only the radio value "1" picks terminal labels; any other value, including null
            // (which Convert.ToString turns into an empty string), picks freight bill labels.
            bool terminal = Convert.ToString(rgLabelType.EditValue) == "1";
            if (terminal)
            {
                print.PrintDHKLabel(billid, labelCount.ToString());
            }
            else
            {
                print.PrintLabel(billid, labelCount.ToString(), null);
            }
            // The record is written only after printing, and only when recorddir is "1"; for
            // example, 3 terminal labels give the description "终端标签3张".
            if (recorddir == "1")
            {
                FreightDirectsInfo directs = new FreightDirectsInfo();
                directs.BillID = billid;
                directs.OperTime = DateTime.Now;
                directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
                directs.OperStation = LoginUserInfo.StationID;
                directs.DirectName = "补打标签";
                directs.Description = (terminal ? "终端标签" : "运单标签") + labelCount + "张";
                directs.OperType = "系统";
                directs.IfPublic = "0";
                CallerFactory<IFreightDirectsService>.Instance.Insert(directs);
            }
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
