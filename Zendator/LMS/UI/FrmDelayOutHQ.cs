/*
 * Pushes back the date one waybill is due to leave the hub. The caller sets ID and oldHQOutDate
 * before showing the form, and Load fills the editors from them. btnOK_Click checks the new date
 * and reason, writes the date to TF_FreightTransfer and then TF_HQStock, and adds one trajectory
 * record. The form closes with OK only if the transfer update changed a row.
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
    /// 延时出库：把一票货的应出分拨日期（TF_FreightTransfer.ExpectOutHQDate 及库存的 ExpectOutDate）延后，并记轨迹；
    /// ID为运单主键，oldHQOutDate为原应出分拨日期
    /// </summary>
    public partial class FrmDelayOutHQ : BaseForm
    {
        public string ID = "";
        /// <summary>
        /// The previous due date as text. It is shown unchanged, parsed for the default and the
        /// check, and quoted as-is in the trajectory.
        /// </summary>
        public string oldHQOutDate = "";

        public FrmDelayOutHQ()
        {
            InitializeComponent();
        }

        private void FrmDelayOutHQ_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            txtOldDate.Text = oldHQOutDate;
            DateTime old;
            // The default is one day after the later of the old date and now. An old date three
            // days ahead gives that date plus one; a past or unparseable one gives now plus one.
            txtNewDate.DateTime = (DateTime.TryParse(oldHQOutDate, out old) && old > DateTime.Now ? old : DateTime.Now).AddDays(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int billPkid = ID.ToInt32(0);
            FreightBillInfo bill = DialogCommon.Bill(billPkid.ToString());
            if (bill == null)
            {
                MessageDxUtil.ShowTips("查无此票信息！");
                return;
            }
            DateTime newDate = txtNewDate.DateTime;
            DateTime old;
            // This ordering check runs only when the old text parses; otherwise any new date is
            // accepted.
            if (DateTime.TryParse(oldHQOutDate, out old) && newDate <= old)
            {
                MessageDxUtil.ShowTips("延至日期必须晚于原应出分拨日期");
                txtNewDate.Focus();
                return;
            }
            if (txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入延时原因");
                txtMemo.Focus();
                return;
            }
            ICommonFunctionService service = CallerFactory<ICommonFunctionService>.Instance;
            int count = service.SqlExecuteByValues("update TF_FreightTransfer set ExpectOutHQDate=@p0 where BillPkid=@p1", newDate, billPkid);
            // Zero rows means there is no transfer record, so the stock update and trajectory are
            // skipped.
            if (count <= 0)
            {
                MessageDxUtil.ShowTips("延时出库失败！");
                return;
            }
            // Its row count is not checked, so a bill without a stock row still reports success.
            service.SqlExecuteByValues("update TF_HQStock set ExpectOutDate=@p0 where BillPkid=@p1", newDate, billPkid);
            FreightDirectsInfo directs = new FreightDirectsInfo();
            directs.BillID = bill.BillID;
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = "延时出库";
            // The old date keeps its original text, while the new one is formatted to the minute.
            directs.Description = "应出分拨日期由:" + oldHQOutDate + "延至：" + newDate.ToString("yyyy-MM-dd HH:mm") + "," + txtMemo.Text.Trim();
            directs.OperType = "系统";
            directs.IfPublic = "0";
            service.AddFreightDirect(directs, null);
            MessageDxUtil.ShowTips("延时出库成功");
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
