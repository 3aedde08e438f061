/*
 * Lets the user tick stations from all valid stations, with a text filter, and returns the ticked
 * set as matching comma-separated ID and name strings. The caller sets memberid before showing to
 * preload that member's saved IDs, and reads stationids and stationnames after DialogResult.OK.
 * The HashSet selected, not the list box, holds the choice: each rebind of the list sets check
 * marks from it, and the check handlers write back to it, so ticks on rows hidden by the filter
 * survive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    /// 会员网点选择：类型"0"为优惠网点（DiscountStationIDs），"1"为支持极速达的网点（SupportFastestStationIDs）；
    /// 打开时勾选会员已有的网点，确定后返回逗号分隔的网点编号和名称
    /// </summary>
    public partial class FrmSelStation : BaseForm
    {
        /// <summary>
        /// "1" picks SupportFastestStationIDs and the fast-delivery title; any other value uses
        /// DiscountStationIDs.
        /// </summary>
        private readonly string type;
        private readonly List<CListItem> stations = new List<CListItem>();
        private readonly HashSet<string> selected = new HashSet<string>();

        public string memberid = "";
        public string stationids = "";
        public string stationnames = "";

        public FrmSelStation(string type)
        {
            this.type = type;
            InitializeComponent();
            Text = type == "1" ? "选择支持极速达网点" : "选择优惠网点";
            clbStation.ItemCheck += clbStation_ItemCheck;
        }

        private void FrmSelStation_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            if (!string.IsNullOrEmpty(memberid))
            {
                MemberSInfo member = CallerFactory<IMemberSService>.Instance.FindSingleByValues("MemberID=@p0", memberid);
                if (member != null)
                {
                    string ids = type == "1" ? member.SupportFastestStationIDs : member.DiscountStationIDs;
                    // Null becomes empty; pieces are trimmed and blanks dropped, so "A01, B02,"
                    // selects A01 and B02.
                    foreach (string id in (ids ?? "").Split(','))
                    {
                        if (id.Trim() != "")
                        {
                            selected.Add(id.Trim());
                        }
                    }
                }
            }
            // Loaded once per open and sorted by SType then StationName; this order is the order
            // of the returned strings. A saved ID not among the valid stations stays in selected
            // and in the count, but it is dropped on OK.
            DataTable dt = CallerFactory<ICityListService>.Instance.FindToDataTable("IsValid='1'");
            foreach (DataRow row in dt.Select("", "SType,StationName"))
            {
                stations.Add(new CListItem(row["StationName"].ToString(), row["StationID"].ToString()));
            }
            BindList();
        }

        private void BindList()
        {
            string filter = txtFilter.Text.Trim();
            clbStation.BeginUpdate();
            clbStation.Items.Clear();
            foreach (CListItem item in stations)
            {
                // Plain substring match on either name or ID; an empty filter shows every station.
                if (filter == "" || item.Text.Contains(filter) || item.Value.Contains(filter))
                {
                    clbStation.Items.Add(item, selected.Contains(item.Value));
                }
            }
            clbStation.EndUpdate();
            // Counts the whole selection, including ticks hidden by the current filter.
            lblCount.Text = selected.Count.ToString();
        }

        private void clbStation_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            CListItem item = (CListItem)clbStation.Items[e.Index].Value;
            if (e.State == CheckState.Checked)
            {
                selected.Add(item.Value);
            }
            else
            {
                selected.Remove(item.Value);
            }
            lblCount.Text = selected.Count.ToString();
        }

        private void txtFilter_EditValueChanged(object sender, EventArgs e)
        {
            BindList();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only the rows the filter currently shows are ticked or cleared; hidden selections
            // are left as they were.
            foreach (CheckedListBoxItem item in clbStation.Items)
            {
                item.CheckState = chkAll.Checked ? CheckState.Checked : CheckState.Unchecked;
                if (chkAll.Checked)
                {
                    selected.Add(((CListItem)item.Value).Value);
                }
                else
                {
                    selected.Remove(((CListItem)item.Value).Value);
                }
            }
            lblCount.Text = selected.Count.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Walks stations rather than selected, so both strings share one order and each ID
            // lines up with its name by position.
            List<CListItem> chosen = stations.Where(s => selected.Contains(s.Value)).ToList();
            stationids = string.Join(",", chosen.Select(s => s.Value));
            stationnames = string.Join(",", chosen.Select(s => s.Text));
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
