/*
 * Marks the truck fees of the chosen headquarters trips as paid out. The caller fills ids,
 * billcount and truckfee before it shows the dialog, and Load copies the two display strings into
 * labels. OK then runs one conditional update, and the number of rows it changes decides between
 * closing with OK and showing a failure tip.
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
    /// 回付车费发放确认：显示所选总部车次（ids）的车次数和车费合计，确认后把已审核的车费记为已发放（发放人、发放时间、备注）
    /// </summary>
    public partial class FrmTruckFeePutOutConfirm : BaseForm
    {
        /// <summary>
        /// This is the raw selection from the caller, and only DialogCommon.IdParameters turns it
        /// into the id list that goes into the SQL.
        /// </summary>
        public string ids = "";
        public string truckfee = "";
        public string billcount = "";

        public FrmTruckFeePutOutConfirm()
        {
            InitializeComponent();
        }

        private void FrmTruckFeePutOutConfirm_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblBillCount.Text = billcount;
            lblTruckFee.Text = truckfee;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Position decides binding: the user name becomes @p0 and the trimmed memo @p1 in the
            // update below, and IdParameters receives this same list.
            List<object> values = new List<object> { LoginUserInfo.FullName, txtMemo.Text.Trim() };
            string idList = DialogCommon.IdParameters(ids, values);
            if (idList == "")
            {
                MessageDxUtil.ShowTips("请选择记录！");
                return;
            }
            // Only rows still at TruckFeeIsPutout '1' move to '2', so trips that are not yet
            // audited or are already paid out are skipped. A count of zero means no selected row
            // qualified.
            int count = CallerFactory<ICommonFunctionService>.Instance.SqlExecuteByValues(
                "update TF_HQTruck set TruckFeeIsPutout='2',PutOutPerson=@p0,PutOutDate=getdate(),PutOutMemo=@p1 where ID in (" + idList + ") and TruckFeeIsPutout='1'",
                values.ToArray());
            if (count > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("发放失败，所选车费未审核或已发放！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
