/*
 * Lets the user spread one requisition total over several stations of one type. The caller sets
 * stype, summoneyly and any earlier stationids and moneys. Load restores those picks into an
 * editable grid, and every edit recomputes the running sum. OK writes the three comma-joined
 * strings back only when the checked amounts add up exactly to the total.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 物资领用分摊到多个领用单位：按单位类型（stype "0" 分部、"1" 分公司、其他为落货开发）列出有效网点，勾选并填写各自分摊金额，
    /// 合计须等于领用总金额（summoneyly）；返回逗号分隔的编号、名称和金额
    /// </summary>
    public partial class FrmStockBillLySelectStation : BaseForm
    {
        public string stype = "";
        /// <summary>
        /// Holds the earlier picks on entry, matched to moneys by position. It is replaced only on
        /// a successful OK, so Cancel leaves it as passed in.
        /// </summary>
        public string stationids = "";
        public string stationnames = "";
        public string moneys = "";
        public decimal summoneyly = 0;
        private DataTable dt;

        public FrmStockBillLySelectStation()
        {
            InitializeComponent();
        }

        private void FrmStockBillLySelectStation_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblSumMoney.Text = summoneyly.ToString("0.00");
            Dictionary<string, string> selected = new Dictionary<string, string>();
            // An empty stationids splits to a single empty entry, which the check below skips, so
            // nothing is pre-checked.
            string[] ids = stationids.Split(',');
            string[] ms = moneys.Split(',');
            for (int i = 0; i < ids.Length; i++)
            {
                if (ids[i] != "")
                {
                    // A missing amount defaults to "0", and a repeated id keeps its last amount:
                    // ids "A,B,A" with moneys "5,6,7" give A=7 and B=6.
                    selected[ids[i]] = i < ms.Length ? ms[i] : "0";
                }
            }
            dt = new DataTable();
            dt.Columns.Add("选择", typeof(bool));
            dt.Columns.Add("编码", typeof(string));
            dt.Columns.Add("名称", typeof(string));
            dt.Columns.Add("分摊金额", typeof(decimal));
            // Any stype other than "0" or "1" queries SType 3.
            string type = stype == "0" || stype == "1" ? stype : "3";
            DataTable stations = CallerFactory<ICityListService>.Instance.FindToDataTableByValues("IsValid='1' and SType=@p0", type);
            // Rows are sorted by station name. An earlier pick whose station is not in this valid
            // list gets no row and is dropped.
            foreach (DataRow row in stations.Select("", "StationName"))
            {
                string id = row["StationID"].ToString();
                bool isSelected = selected.ContainsKey(id);
                dt.Rows.Add(isSelected, id, row["StationName"].ToString(), isSelected ? selected[id].ToDecimal(0) : 0m);
            }
            gridControl1.DataSource = dt;
            // Only the check box and amount columns stay editable.
            gridView1.Columns["编码"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["名称"].OptionsColumn.AllowEdit = false;
            ShowSelected();
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ShowSelected();
        }

        private void ShowSelected()
        {
            decimal sum = 0;
            foreach (DataRow row in dt.Rows)
            {
                // The is-bool test treats a DBNull cell as unchecked, and amounts on unchecked
                // rows are ignored.
                if (row["选择"] is bool && (bool)row["选择"])
                {
                    sum += row["分摊金额"].ToString().ToDecimal(0);
                }
            }
            lblSelMoney.Text = sum.ToString("0.00");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited into dt; otherwise an amount typed just before
            // clicking OK would be missed.
            gridView1.PostEditor();
            List<string> ids = new List<string>();
            List<string> names = new List<string>();
            List<string> ms = new List<string>();
            decimal sum = 0;
            foreach (DataRow row in dt.Rows)
            {
                if (row["选择"] is bool && (bool)row["选择"])
                {
                    decimal money = row["分摊金额"].ToString().ToDecimal(0);
                    ids.Add(row["编码"].ToString());
                    names.Add(row["名称"].ToString());
                    // Amounts go back without trailing zeros, so 12.50 becomes "12.5" and 3.00
                    // becomes "3".
                    ms.Add(money.ToString("0.##"));
                    sum += money;
                }
            }
            if (ids.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择领用单位");
                return;
            }
            // This is an exact decimal match with no tolerance: a total of 100 split as 33.33
            // three times sums to 99.99 and is refused.
            if (sum != summoneyly)
            {
                MessageDxUtil.ShowTips("网点分摊金额和总金额不相等");
                return;
            }
            stationids = string.Join(",", ids);
            stationnames = string.Join(",", names);
            moneys = string.Join(",", ms);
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
