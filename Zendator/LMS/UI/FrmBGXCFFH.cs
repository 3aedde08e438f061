/*
 * Dialog for paying out the BGXCF amount of selected TF_StationTruck rows. Load shows how many of
 * the IDS rows are still unpaid and their summed amount, and prefills the receiver with the
 * logged-in user's full name. OK stamps the pay date and the receiver on those unpaid rows. Both
 * handlers rebuild the IN list from IDS through DialogCommon.IdParameters, so IDS must be set
 * before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点车次搬运费（BGXCF）发放：IDS为选中的网点车次（TF_StationTruck）编号，确认后记发放日期和发放人
    /// </summary>
    public partial class FrmBGXCFFH : BaseForm
    {
        /// <summary>
        /// Selected TF_StationTruck IDs. When this is empty, Load leaves every field blank and OK
        /// refuses to run.
        /// </summary>
        public string IDS = "";

        public FrmBGXCFFH()
        {
            InitializeComponent();
        }

        private void FrmBGXCFFH_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            List<object> values = new List<object>();
            string ids = DialogCommon.IdParameters(IDS, values);
            if (ids == "")
            {
                return;
            }
            // Rows that already have BGXCFPutDate set are left out, so the totals cover only
            // trucks still to be paid, and isnull turns the empty sum of no matching rows into 0.
            DataTable dt = CallerFactory<IStationTruckService>.Instance.SqlTableByValues("select count(*) TruckCount,isnull(sum(BGXCF),0) SumBGXCF from TF_StationTruck where ID in (" + ids + ") and BGXCFPutDate is null", values.ToArray());
            lblCount.Text = dt.Rows[0]["TruckCount"].ToString();
            lblSum.Text = dt.Rows[0]["SumBGXCF"].ToString();
            txtPutOper.Text = LoginUserInfo.FullName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The receiver name is added first because the update binds it as @p0.
            List<object> values = new List<object> { txtPutOper.Text.Trim() };
            string ids = DialogCommon.IdParameters(IDS, values);
            if (ids == "")
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }
            if (txtPutOper.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入领款人");
                txtPutOper.Focus();
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("确定发放选中车次的搬运费吗？") != DialogResult.Yes)
            {
                return;
            }
            // The BGXCFPutDate is null guard keeps rows that were already paid from being stamped
            // again. For example, picking three trucks of which one is already paid updates two
            // rows and reports 2.
            int count = CallerFactory<ICommonFunctionService>.Instance.SqlExecuteByValues(
                "update TF_StationTruck set BGXCFPutDate=getdate(),BGXCFPutOper=@p0 where BGXCFPutDate is null and ID in (" + ids + ")", values.ToArray());
            if (count > 0)
            {
                MessageDxUtil.ShowTips("发放成功" + count + "车次");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("发放失败，选中的车次已发放");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
