/*
 * Lets the user pick one valid work group of the caller's GroupType at the login user's BelongHQ
 * station, then tick the workers taking part. Load fills the group lookup and keeps its table in
 * groups; each group change reloads the worker list, and the select-all box and count label follow
 * the ticks. On OK the chosen group and ticked workers are written to the public fields, which the
 * caller reads once DialogResult is OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 班组及作业人员选择：列出本分拣中心指定类型（GroupType，如 JD 机动、FJ 分拣、XL 线路）的有效班组，
    /// 勾选班组中参与作业的人员；确定后返回班组编号、班组名称和逗号分隔的人员姓名、工号
    /// </summary>
    public partial class FrmHashSelect : BaseForm
    {
        /// <summary>
        /// Group rows loaded once in Load; SelectedGroup searches only this table, so it finds
        /// nothing before Load has run.
        /// </summary>
        private DataTable groups;
        public string GroupType = "";
        /// <summary>
        /// In: the group ID to preselect, if not empty. Out: the ID of the chosen group after OK.
        /// </summary>
        public string WorkGroupID = "";
        public string WorkGroup = "";
        /// <summary>
        /// Comma-joined names of the ticked workers; WorkCode holds their codes in the same order.
        /// </summary>
        public string WorkName = "";
        public string WorkCode = "";

        public FrmHashSelect()
        {
            InitializeComponent();
        }

        private void FrmHashSelect_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("IsValid", "1", SqlOperator.Equal);
            condition.AddCondition("GroupType", GroupType, SqlOperator.Equal, true);
            condition.AddCondition("HQStationID", LoginUserInfo.BelongHQ, SqlOperator.Equal, true);
            List<object> values = new List<object>();
            groups = CallerFactory<IWorkgroupService>.Instance.FindToDataTableByValues(condition.BuildConditionByValues(values), values.ToArray());
            txtWorkGroup.Properties.DataSource = groups;
            txtWorkGroup.Properties.DisplayMember = "GroupName";
            txtWorkGroup.Properties.ValueMember = "ID";
            // Setting EditValue raises EditValueChanged, so the preselected group's workers load
            // at once.
            if (!string.IsNullOrEmpty(WorkGroupID))
            {
                txtWorkGroup.EditValue = WorkGroupID.ToInt32(0);
            }
        }

        private void txtWorkGroup_EditValueChanged(object sender, EventArgs e)
        {
            clbWorkers.Items.Clear();
            DataRow group = SelectedGroup();
            if (group == null)
            {
                lblCount.Text = "0";
                return;
            }
            // Lists only valid workers whose GroupCode equals the selected group's GroupCode.
            DataTable workers = CallerFactory<IWorkersService>.Instance.FindToDataTableByValues("GroupCode=@p0 and IsValid='1'", group["GroupCode"].ToString());
            clbWorkers.BeginUpdate();
            foreach (DataRow row in workers.Rows)
            {
                // Each item carries the name as text and WorderCode as value and starts ticked, so
                // by default the whole group is chosen.
                clbWorkers.Items.Add(new CListItem(row["WorkerName"].ToString(), row["WorderCode"].ToString()), true);
            }
            clbWorkers.EndUpdate();
            lblCount.Text = clbWorkers.CheckedItemsCount.ToString();
        }

        private DataRow SelectedGroup()
        {
            // Convert.ToString turns a null EditValue into an empty string, and comparing as
            // strings lets an int EditValue of 12 match a row whose ID is 12.
            string id = Convert.ToString(txtWorkGroup.EditValue);
            if (groups == null || id == "")
            {
                return null;
            }
            foreach (DataRow row in groups.Rows)
            {
                if (row["ID"].ToString() == id)
                {
                    return row;
                }
            }
            return null;
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (CheckedListBoxItem item in clbWorkers.Items)
            {
                item.CheckState = chkAll.Checked ? CheckState.Checked : CheckState.Unchecked;
            }
            lblCount.Text = clbWorkers.CheckedItemsCount.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow group = SelectedGroup();
            if (group == null)
            {
                MessageDxUtil.ShowTips("请选择班组");
                txtWorkGroup.Focus();
                return;
            }
            List<string> names = new List<string>();
            List<string> codes = new List<string>();
            foreach (CheckedListBoxItem item in clbWorkers.CheckedItems)
            {
                CListItem worker = (CListItem)item.Value;
                names.Add(worker.Text);
                codes.Add(worker.Value);
            }
            // A group with no ticked workers is refused, so WorkName and WorkCode are never empty
            // after OK.
            if (names.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择作业人员");
                return;
            }
            // The fields are assigned only after both checks pass, so a refused OK leaves the
            // caller's values untouched.
            WorkGroupID = group["ID"].ToString();
            WorkGroup = group["GroupName"].ToString();
            // Example: ticking A and B with codes 01 and 02 gives WorkName "A,B" and WorkCode
            // "01,02".
            WorkName = string.Join(",", names);
            WorkCode = string.Join(",", codes);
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
