/*
 * Builds claim-responsibility detail rows for workers picked from one loading group, splitting a
 * total amount evenly among them. The Load handler fills the group lookup with valid groups.
 * Picking a group reloads the checkable worker list, and the select-all box toggles every item. OK
 * validates the selection and the amount, then appends one row per worker to the list the caller
 * passed in. The caller learns whether rows were added from DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 理赔责任批量指定到装卸班组人员：选择班组、勾选人员、输入赔付总额（按人平均分摊，分不尽的尾数计入最后一人），
    /// 确定后把每人一条“装卸班组”责任明细加入调用方传入的列表
    /// </summary>
    public partial class FrmWorkersSignSel : BaseForm
    {
        /// <summary>
        /// The caller's list. The form only appends to it, and only after both checks in
        /// btnOK_Click pass.
        /// </summary>
        private readonly List<ClaimsDetailInfo> result;
        private DataTable groups;

        public FrmWorkersSignSel(List<ClaimsDetailInfo> result)
        {
            this.result = result;
            InitializeComponent();
        }

        private void FrmWorkersSignSel_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Only groups with IsValid='1' are offered.
            groups = CallerFactory<IWorkgroupService>.Instance.FindToDataTable("IsValid='1'");
            DialogCommon.Bind(txtWorkGroup, groups, "GroupName", "GroupCode");
        }

        private void txtWorkGroup_EditValueChanged(object sender, EventArgs e)
        {
            // The list is cleared first so that switching groups, or clearing the lookup, never
            // leaves the previous group's workers behind.
            clbWorkers.Items.Clear();
            // A cleared lookup gives a null EditValue, which Convert.ToString turns into "". That
            // leaves the list empty.
            string groupCode = Convert.ToString(txtWorkGroup.EditValue);
            if (groupCode == "")
            {
                return;
            }
            DataTable workers = CallerFactory<IWorkersService>.Instance.FindToDataTableByValues("GroupCode=@p0", groupCode);
            clbWorkers.BeginUpdate();
            foreach (DataRow row in workers.Rows)
            {
                string state = row["IsValid"].ToString() == "0" ? "(离职)" : "";
                clbWorkers.Items.Add(new CListItem(row["WorkerName"].ToString() + state, row["WorderCode"].ToString()), false);
            }
            clbWorkers.EndUpdate();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // This toggles every listed worker, including those tagged as left. Unchecking it
            // clears all checks.
            foreach (CheckedListBoxItem item in clbWorkers.Items)
            {
                item.CheckState = chkAll.Checked ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<CListItem> chosen = new List<CListItem>();
            foreach (CheckedListBoxItem item in clbWorkers.CheckedItems)
            {
                chosen.Add((CListItem)item.Value);
            }
            if (chosen.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择责任人");
                return;
            }
            decimal total;
            if (!decimal.TryParse(txtDutyCost.Text.Trim(), out total) || total <= 0)
            {
                MessageDxUtil.ShowTips("请输入赔付总额");
                txtDutyCost.Focus();
                return;
            }
            // Each share is rounded to cents. For example, 100 among 3 gives 33.33, and the last
            // person receives the remainder.
            decimal each = Math.Round(total / chosen.Count, 2, MidpointRounding.AwayFromZero);
            decimal rest = total;
            for (int i = 0; i < chosen.Count; i++)
            {
                ClaimsDetailInfo info = new ClaimsDetailInfo();
                info.DutyType = "装卸班组";
                info.DutyId = Convert.ToString(txtWorkGroup.EditValue);
                info.DutyName = txtWorkGroup.Text;
                info.DutyPerson = chosen[i].Value;
                info.DutyPersonName = chosen[i].Text.Replace("(离职)", "");
                // The last person gets whatever is left, so the shares always sum to the total.
                // With 100 among 3: 33.33, 33.33, then 100 − 66.66 = 33.34. With 0.05 among 3,
                // each is 0.02, so the last gets 0.01.
                info.DutyCost = i == chosen.Count - 1 ? rest : each;
                rest -= info.DutyCost;
                result.Add(info);
            }
            // OK is set only after the rows are added. Cancel adds nothing.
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
