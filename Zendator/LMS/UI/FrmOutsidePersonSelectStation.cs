/*
 * Lets an operator pick stations for the account in User and stores them as one comma-separated
 * StationList row in TM_OutsidePersonPower. On Load, and each time the filter checkbox changes,
 * BindStation reloads valid stations from tm_citylist, pre-checks the ones already saved, and
 * gives the same items to the lookup editor. Checking stations in the list, or by pressing Enter
 * in the lookup, refreshes the selected-name text and count through GetCheckStationInfo. Save
 * inserts or updates the row depending on whether one exists, then closes the form. User is read
 * on Load, so it has to be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace Zendator.LMS.UI
{
    using System.Data.SqlClient;

    using DevExpress.XtraEditors.Controls;

    using global::MELNEMEX.Framework.BaseUI;
    using global::MELNEMEX.Framework.Commons;
    using global::MELNEMEX.Framework.ControlUtil.Facade;

    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;

    public partial class FrmOutsidePersonSelectStation : BaseDock
    {
        /// <summary>
        /// Account whose station list is read and written; an empty value matches rows with
        /// UserAccount=''.
        /// </summary>
        public string User = "";
        /// <summary>
        /// Only written to the UserDept column on save; never used in a lookup.
        /// </summary>
        public string UserDept = "";


        public FrmOutsidePersonSelectStation()
        {
            InitializeComponent();
            // Fires on every check change, so the selected-name label and the count track the
            // list.
            CLBWokers.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(CLBWokers_ItemCheck);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the '...' literals the queries build by
        /// concatenation; for example O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void CLBWokers_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            lblStationName.Text = this.GetCheckStationInfo("name");
            lblStationCount.Text = this.CLBWokers.CheckedItemsCount.ToString();
        }

        /// <summary>
        /// Passing "name" joins display texts; any other string joins station ids. For checked
        /// items A (id 5) and B (id 9), "" gives "5,9". With nothing checked it returns "", which
        /// save treats as no selection.
        /// </summary>
        private string GetCheckStationInfo(string type)
        {
            string val = "";
            foreach (CheckedListBoxItem item in this.CLBWokers.CheckedItems)
            {
                if (item.CheckState == CheckState.Checked)
                {
                   if (type == "name")
                    {
                        val += ","+((CListItem)item.Value).Text;
                    }
                    else
                    {
                        val += "," + ((CListItem)item.Value).Value;
                    }
                }
            }

            if (val != "")
            {
                return val.Remove(0, 1);
            }
            else
            {
                return "";
            }
        }

        private void BindStation()
        {
            //先找到自己已经配置的场地
            var dtOldUserStation =
                CallerFactory<ICityListService>.Instance.SqlTable("select * from TM_OutsidePersonPower where UserAccount='"
                                                   + SqlQuote(User) + "'");



            string[] OldStaionList = new string[] { };
            if (dtOldUserStation.Rows.Count > 0)
            {
                // Only the first row is used. A stored "5,9" splits into "5" and "9", and these
                // are compared to stationid as exact strings, so a stray space stops a match.
                OldStaionList = dtOldUserStation.Rows[0]["StationList"].ToString().Split(',');
            }

            string sql = "select stationid,stationname from tm_citylist where Stype in('0','1','3') and IsValid='1'";
            if (cbxIsOutSideReport.Checked)
            {
                sql += " and IsSecondSendCar='1'";
            }

            sql += " order by stype,stationname";
            var dt = CallerFactory<ICityListService>.Instance.SqlTable(sql);


            List<CListItem> lstItems = new List<CListItem>();


            // Clear drops the current checks, so toggling the filter rebuilds them from the saved
            // list; unsaved on-screen choices are lost.
            this.CLBWokers.BeginUpdate();
            this.CLBWokers.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstItems.Add(new CListItem(dt.Rows[i]["StationName"].ToString(), dt.Rows[i]["stationid"].ToString()));
                var blIsChecked = false;
                // Any equal id in the saved list marks the row checked.
                for (int j = 0; j < OldStaionList.Length; j++)
                {
                    if (OldStaionList[j] == dt.Rows[i]["stationid"].ToString())
                    {
                        blIsChecked = true;
                    }
                }

                this.CLBWokers.Items.Add(
                    new CListItem(dt.Rows[i]["StationName"].ToString(), dt.Rows[i]["stationid"].ToString()), blIsChecked);


            }

            this.CLBWokers.EndUpdate();
            // The lookup receives separate CListItem objects with the same text and id; the Enter
            // handler matches them by the id string.
            txtStation.BindDictItems(lstItems);
            lblStationName.Text = this.GetCheckStationInfo("name");
            lblStationCount.Text = this.CLBWokers.CheckedItemsCount.ToString();
        }

        private void FrmUserSelectStation_Load(object sender, EventArgs e)
        {
            BindStation();

            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Disabled during the save to block repeated clicks; re-enabled on the empty-selection
            // path and after the write.
            btnSave.Enabled = false;
            string stationids = this.GetCheckStationInfo("");
            if (stationids == "")
            {
                MessageDxUtil.ShowTips("请选择网点！");
                btnSave.Enabled = true;
                return;
            }
            // The count decides the path: 0 inserts a new row, anything else updates the existing
            // one.
            var dt = CallerFactory<ICityListService>.Instance.SqlTable("select count(1) from TM_OutsidePersonPower where UserAccount='"
                                                   + SqlQuote(User) + "'");
            if (dt.Rows.Count > 0)
            {
                int count = dt.Rows[0][0].ToString().ToInt32(0);
                string sql = "";
                if (count == 0)
                {
                    // The values are positional, so they follow the table's column order: account,
                    // station list, department, date.
                    sql = "insert into TM_OutsidePersonPower values('" + SqlQuote(User) + "','" + SqlQuote(stationids) + "','" + SqlQuote(UserDept) +
                          "',getdate())";
                }
                else
                {
                    sql = "update TM_OutsidePersonPower set StationList='" + SqlQuote(stationids) + "',UserDept='" + SqlQuote(UserDept) +
                          "',date=getdate() where UserAccount='" + SqlQuote(User) + "'";
                }
                var val =CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql);

                // A positive affected-row count counts as success.
                if (val > 0)
                {
                    MessageDxUtil.ShowTips("设置成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageDxUtil.ShowTips("设置失败");
                }

                btnSave.Enabled = true;
                // Closes after either outcome; only success sets DialogResult.OK, so the caller
                // can tell the two apart.
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cheAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cheAll.Checked)
            {
                foreach (CheckedListBoxItem item in CLBWokers.Items)
                {
                    item.CheckState = CheckState.Checked;
                }
            }
            else
            {
                foreach (CheckedListBoxItem item in CLBWokers.Items)
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }
        }

        private void txtStation_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter checks the item whose id equals the lookup value and never unchecks anything.
            // It then clears the editor and refocuses it so the next id can be typed.
            if (e.KeyCode == Keys.Return)
            {
                if (txtStation.EditValue != null && txtStation.EditValue.ToString() != "")
                {
                    foreach (CheckedListBoxItem item in CLBWokers.Items)
                    {
                        if (txtStation.EditValue.ToString() == ((CListItem)item.Value).Value)
                        {
                            item.CheckState = CheckState.Checked;
                        }
                    }
                }
                txtStation.EditValue = "";
                txtStation.Focus();
            }
        }

        private void FrmUserSelectStation_Activated(object sender, EventArgs e)
        {
            // Focus goes to the lookup each time the form is activated, so typing starts there.
            txtStation.Focus();
        }

        private void cbxIsOutSideReport_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the list under the new filter, and the checks are re-derived from the saved
            // list.
            this.BindStation();
        }
    }
}
