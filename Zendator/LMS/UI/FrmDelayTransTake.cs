/*
 * Moves the expected write-off date of several waybills to one new date. The caller sets IDs, and
 * Load shows how many are selected and proposes a date a week ahead. btnOK_Click validates the
 * input, updates every matching TF_FreightTakeBalance row in one statement, then adds a trajectory
 * entry for each id.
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
    /// 中转货延期核销：把所选运单（IDs，运单主键）的应核销日期（TF_FreightTakeBalance.ExpectTransTakeDate）延至新日期，并记轨迹
    /// </summary>
    public partial class FrmDelayTransTake : BaseForm
    {
        /// <summary>
        /// Comma-separated waybill primary keys, always passed through DialogCommon.IdList before
        /// use.
        /// </summary>
        public string IDs = "";

        public FrmDelayTransTake()
        {
            InitializeComponent();
        }

        private void FrmDelayTransTake_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Empty entries are dropped, so if IdList returns "1,,2" the label shows 2.
            lblCount.Text = DialogCommon.IdList(IDs).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length.ToString();
            txtDate.DateTime = DateTime.Today.AddDays(7);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string ids = DialogCommon.IdList(IDs);
            if (ids == "")
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }
            // Today itself is allowed, and only the date part is stored.
            if (txtDate.DateTime < DateTime.Today)
            {
                MessageDxUtil.ShowTips("应核销日期不能早于今天");
                txtDate.Focus();
                return;
            }
            if (txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入延期原因");
                txtMemo.Focus();
                return;
            }
            ICommonFunctionService service = CallerFactory<ICommonFunctionService>.Instance;
            // The date goes first so that it binds to @p0; IdParameters receives the same list for
            // the id placeholders that go inside the in clause.
            List<object> values = new List<object> { txtDate.DateTime.Date };
            int count = service.SqlExecuteByValues("update TF_FreightTakeBalance set ExpectTransTakeDate=@p0 where BillPkid in (" + DialogCommon.IdParameters(ids, values) + ")", values.ToArray());
            if (count <= 0)
            {
                MessageDxUtil.ShowTips("延期失败！");
                return;
            }
            FreightDirectsInfo directs = new FreightDirectsInfo();
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = "延期核销";
            directs.Description = "应核销日期延至：" + txtDate.DateTime.ToString("yyyy-MM-dd") + "," + txtMemo.Text.Trim();
            directs.OperType = "系统";
            directs.IfPublic = "0";
            // The trajectory is written for every selected id, including any whose row the update
            // did not touch, while the message counts only updated rows.
            service.AddFreightDirectItems(ids, directs, null);
            MessageDxUtil.ShowTips("延期成功" + count + "票");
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
