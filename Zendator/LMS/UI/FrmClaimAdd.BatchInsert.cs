/*
 * Lets the user pick claim detail rows in a worker selection dialog and adds them to the detail
 * list view, replacing any row with the same duty type, duty id and duty person. Each row's Tag
 * holds its ClaimsDetailInfo, which the duplicate match reads back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil.Report;

namespace Zendator.LMS.UI
{
    public partial class FrmClaimAdd : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        private void btnBatchInsert_Click(object sender, EventArgs e)
        {
            List<ClaimsDetailInfo> liRetDetail = new List<ClaimsDetailInfo>();
            // The dialog fills liRetDetail in place, so an empty list after it closes means
            // nothing is added.
            FrmWorkersSignSel frmWS = new FrmWorkersSignSel(liRetDetail);
            frmWS.ShowDialog();         

            if (liRetDetail.Count > 0)
            {
                DataTable dt = new DataTable();
                for (int i = 0; i < liRetDetail.Count; i++)
                {
                    ClaimsDetailInfo info = liRetDetail[i];
                    ListViewItem item = new ListViewItem(info.DutyType);
                    item.SubItems.Add(info.DutyId);
                    item.SubItems.Add(info.DutyName);
                    item.SubItems.Add(info.DutyPerson);
                    item.SubItems.Add(info.DutyPersonName);
                    item.SubItems.Add(info.DutyCost.ToString());
                    // Quotes in DutyPerson are doubled to keep the value inside the SQL literal,
                    // and a null person is looked up as an empty code.
                    dt = CallerFactory<IWorkersService>.Instance.SqlTable("select IsValid from TT_Workers where WorderCode='" + (info.DutyPerson ?? "").Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        // IsValid "0" picks the first label and any other value the second; with
                        // no worker found the row has no status subitem.
                        item.SubItems.Add(dt.Rows[0]["IsValid"].ToString() == "0" ? "离职" : "在职");
                    }
                    
                    item.Tag = info;
                    foreach (ListViewItem d in lvDetail.Items)
                    {
                        ClaimsDetailInfo dinfo = d.Tag as ClaimsDetailInfo;
                        // Cost is not compared, so re-selecting a row replaces it with the new
                        // cost.
                        if ((dinfo.DutyType == info.DutyType) && (dinfo.DutyId == info.DutyId) && (dinfo.DutyPerson == info.DutyPerson))
                        {
                            lvDetail.Items.Remove(d);
                        }
                    }
                    lvDetail.Items.Add(item);

                }
                                                     
            }
            
        }

        /// <summary>
        /// Designer components are released only on an explicit Dispose, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
