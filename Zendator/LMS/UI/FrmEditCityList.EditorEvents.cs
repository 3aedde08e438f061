/*
 * Reacts to edits on the station editing form in four ways: it enables, clears or refills
 * dependent controls, filters keystrokes in numeric boxes, and sends station registration changes
 * to the police upload service. Work-group and city-area lookups are rebuilt by querying the
 * workgroup and area services with SQL built from the current selection. Typed text goes through
 * SqlEscape before it is placed in a quoted literal. The three sync buttons reload the stored
 * CityListInfo for the station ID in txtStationID and call UploadPoliceData. They then copy the
 * returned code and flags onto that entity and write it back with Update.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmEditCityList : BaseEditForm
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, so O'Brien
        /// becomes O''Brien. A null input returns null, which string concatenation then treats as
        /// empty.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Value "0" lists groups of type FJ and value "2" lists groups of type XL. The group
        /// picker is enabled only for "2". For "0" it gets a fresh list but stays disabled, and a
        /// blank or null value disables it.
        /// </summary>
        private void txtLoadTruckType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtLoadTruckType.EditValue != null && txtLoadTruckType.EditValue.ToString().Trim() != "")
            {
                // sqlexp stays empty for any value other than "0" or "2", which skips the query
                // below and keeps the previously bound list.
                string sqlexp = "";
                if (txtLoadTruckType.EditValue.ToString() == "0")
                {
                    sqlexp = " and GroupType='FJ'";
                }
                else if (txtLoadTruckType.EditValue.ToString() == "2")
                {
                    sqlexp = " and GroupType='XL'";
                }
                if (sqlexp != "")
                {
                    // Only rows with IsValid='1' are listed. The filter starts with " and", so it
                    // appends directly to the where clause.
                    DataTable dtLoadGroupCode = CallerFactory<IWorkgroupService>.Instance.SqlTable("select GroupCode,GroupName from TT_Workgroup where IsValid='1'" + sqlexp);
                    // The array is sized from the row count so each row maps to one item. An empty
                    // result binds an empty list.
                    CListItem[] items = new CListItem[dtLoadGroupCode.Rows.Count];
                    for (int i = 0; i < dtLoadGroupCode.Rows.Count; i++)
                    {
                        // GroupName is shown to the user and GroupCode is the stored value.
                        items[i] = new CListItem(dtLoadGroupCode.Rows[i]["GroupName"].ToString(), dtLoadGroupCode.Rows[i]["GroupCode"].ToString());
                    }
                    txtLoadGroupCode.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "");
                }
                if (txtLoadTruckType.EditValue.ToString() == "2")
                {
                    txtLoadGroupCode.Enabled = true;
                }
                else
                {
                    txtLoadGroupCode.Enabled = false;
                }
            }
            else
            {
                txtLoadGroupCode.Enabled = false;
            }
        }

        private void txtIsValid_CheckedChanged(object sender, EventArgs e)
        {
            if (txtIsValid.Checked == false)
            {
            }
        }

        /// <summary>
        /// Uses the same type filter as the load truck type handler but fills txtUnloadGroupCode
        /// and never changes its Enabled state. A blank or unmatched value leaves the list as it
        /// was.
        /// </summary>
        private void txtIsWorkgrooupUnload_EditValueChanged(object sender, EventArgs e)
        {
            string sqlexp = "";
            if (txtIsWorkgrooupUnload.EditValue != null && txtIsWorkgrooupUnload.EditValue.ToString().Trim() != "")
            {
                if (txtIsWorkgrooupUnload.EditValue.ToString() == "0")
                {
                    sqlexp = " and GroupType='FJ'";
                }
                else if (txtIsWorkgrooupUnload.EditValue.ToString() == "2")
                {
                    sqlexp = " and GroupType='XL'";
                }

                if (sqlexp != "")
                {
                    DataTable dtLoadGroupCode = CallerFactory<IWorkgroupService>.Instance.SqlTable("select GroupCode,GroupName from TT_Workgroup where IsValid='1'" + sqlexp);
                    CListItem[] items = new CListItem[dtLoadGroupCode.Rows.Count];
                    for (int i = 0; i < dtLoadGroupCode.Rows.Count; i++)
                    {
                        items[i] = new CListItem(dtLoadGroupCode.Rows[i]["GroupName"].ToString(), dtLoadGroupCode.Rows[i]["GroupCode"].ToString());
                    }
                    txtUnloadGroupCode.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "");
                }
            }
        }

        /// <summary>
        /// Accepts only digits 0-9 (char codes 48-57), the decimal point (46) and backspace (8). A
        /// second point is rejected when the text already holds one. Setting Handled to true
        /// swallows the key.
        /// </summary>
        private void txtRoyaltyRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtRoyaltyRate.Text.IndexOf(".") != -1)
                e.Handled = true;  //.符号只能输入一次，重复出现的事件被置为Handle             
            if ((e.KeyChar > 57 || e.KeyChar < 48) && (e.KeyChar != 46) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit and single-point filter as txtRoyaltyRate_KeyPress.
        /// </summary>
        private void txtJDRatio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtJDRatio.Text.IndexOf(".") != -1)
                e.Handled = true;  //.符号只能输入一次，重复出现的事件被置为Handle             
            if ((e.KeyChar > 57 || e.KeyChar < 48) && (e.KeyChar != 46) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unchecking clears the chosen commission station before disabling it, so a disabled
        /// control does not keep a stale value.
        /// </summary>
        private void txtIsCommisionPut_EditValueChanged(object sender, EventArgs e)
        {
            if (txtIsCommisionPut.Checked == true)
            {
                userCommisionStation.Enabled = true;
            }
            else if (txtIsCommisionPut.Checked == false)
            {
                userCommisionStation.CustomStationValue = "";
                userCommisionStation.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same digit and single-point filter as txtRoyaltyRate_KeyPress.
        /// </summary>
        private void txtOutSideRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtOutSideRate.Text.IndexOf(".") != -1)
                e.Handled = true;  //.符号只能输入一次，重复出现的事件被置为Handle             
            if ((e.KeyChar > 57 || e.KeyChar < 48) && (e.KeyChar != 46) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checking enables the FY main flag and the FY station ID. Unchecking disables both and
        /// resets them to unchecked and empty text.
        /// </summary>
        private void CheIsOutSide_CheckedChanged(object sender, EventArgs e)
        {
            if (CheIsOutSide.Checked)
            {
                txtIsFYMain.Enabled = txtFYStationID.Enabled = true;
            }
            else
            {
                txtIsFYMain.Enabled = txtFYStationID.Enabled = false;
                txtIsFYMain.Checked = false;
                txtFYStationID.Text = "";
            }
        }

        /// <summary>
        /// If the police registration box is checked, this registers the site. Otherwise it
        /// deregisters the site, but only when the stored PoliceSiteCode is non-empty.
        /// </summary>
        private void btnSynSite_Click(object sender, EventArgs e)
        {
            // Reloads the stored record for the station ID shown on the form, not the values
            // currently being edited.
            CityListInfo entity = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlEscape(txtStationID.Text) + "'");
            if (txtIsPoliceReg.Checked == true)
            {
                UploadPoliceData policedata = new UploadPoliceData();
                string result = policedata.UploadSite(entity);
                // UploadSite returns a pipe-separated string. "true|A123" stores A123 as
                // PoliceSiteCode, while "false|<message>" shows the message and returns before
                // saving. A first part that is neither leaves the entity unchanged but still saved
                // below.
                if (result.Split('|')[0] == "true")
                {
                    entity.PoliceSiteCode = result.Split('|')[1];
                    // Registration state is stored as the text "1" or "0", not as a bool.
                    entity.IsPoliceReg = "1";
                    txtPoliceSiteCode.Text = entity.PoliceSiteCode;
                    MessageDxUtil.ShowTips("注册成功!");
                }
                else if (result.Split('|')[0] == "false")
                {
                    MessageDxUtil.ShowTips(result.Split('|')[1]);
                    return;
                }
            }
            else if (txtIsPoliceReg.Checked == false && entity.PoliceSiteCode != "")
            {
                UploadPoliceData policedata = new UploadPoliceData();
                bool result = policedata.DeleteSite(entity);
                if (result == true)
                {
                    // On successful deregistration the code is cleared and the flag set to "0". On
                    // failure the entity keeps its code but is still written back.
                    entity.PoliceSiteCode = "";
                    entity.IsPoliceReg = "0";
                    MessageDxUtil.ShowTips("注销成功!");
                }
                else
                {
                    MessageDxUtil.ShowTips("注销失败!");
                }
            }
            // Saves whatever changed above; in the unchecked case with no stored code, the record
            // is written back unchanged.
            CallerFactory<ICityListService>.Instance.Update(entity, entity.ID);
        }

        /// <summary>
        /// Registers or deregisters the station principal as a practitioner. It needs a stored site
        /// code first, and either action needs a non-empty PrincipalIDCard on the saved record.
        /// </summary>
        private void btnSynPerson_Click(object sender, EventArgs e)
        {
            CityListInfo entity = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlEscape(txtStationID.Text) + "'");
            // A missing record or an empty code stops here, so the site must already be registered
            // and saved through btnSynSite_Click.
            if (entity == null || entity.PoliceSiteCode == "")
            {
                MessageDxUtil.ShowTips("请先注册网点!");
                return;
            }
            UploadPoliceData policedata = new UploadPoliceData();
            bool blResult = false;
            if (txtIsCYRYReg.Checked == true)
            {
                if (entity.PrincipalIDCard == "")
                {
                    MessageDxUtil.ShowTips("请先保存从业人身份证号!");
                    return;
                }
                // A failed call only shows a tip. IsCyryReg keeps its old value, but the entity is
                // still updated below.
                blResult = policedata.UploadSiteCYRY(entity);
                if (blResult == true)
                {
                    entity.IsCyryReg = "1";
                    MessageDxUtil.ShowTips("注册从业人员成功!");
                }
                else
                {
                    MessageDxUtil.ShowTips("注册从业人员失败!");
                }
            }
            else if (txtIsCYRYReg.Checked == false)
            {
                if (entity.PrincipalIDCard == "")
                {
                    MessageDxUtil.ShowTips("未查到负责人身份证号信息，不能注销!");
                    return;
                }
                // Deregistration also depends on the saved ID card number, not on anything typed
                // on the form.
                blResult = policedata.DeleteSiteCYRY(entity);
                if (blResult == true)
                {
                    entity.IsCyryReg = "0";
                    MessageDxUtil.ShowTips("注销从业人员成功!");
                }
                else
                {
                    MessageDxUtil.ShowTips("注销从业人员失败!");
                }
            }
            // Reached after either branch whether or not the service call succeeded. Only the
            // early returns skip the save.
            CallerFactory<ICityListService>.Instance.Update(entity, entity.ID);
        }

        /// <summary>
        /// Requires a police site code in the text box, then runs the same register-or-deregister
        /// logic as btnSynSite_Click.
        /// </summary>
        private void btnSynSite2_Click(object sender, EventArgs e)
        {
            if (txtPoliceSiteCode.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("还未有公安网点编码!");
                return;
            }
            CityListInfo entity = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlEscape(txtStationID.Text) + "'");
            // Clearing the checkbox before the test below steers the handler into the
            // deregistration branch. That branch runs only when the stored PoliceSiteCode is
            // non-empty.
            txtIsPoliceReg.Checked = false;
            if (txtIsPoliceReg.Checked == true)
            {
                UploadPoliceData policedata = new UploadPoliceData();
                string result = policedata.UploadSite(entity);
                if (result.Split('|')[0] == "true")
                {
                    entity.PoliceSiteCode = result.Split('|')[1];
                    entity.IsPoliceReg = "1";
                    // The text box is updated alongside the entity so the form shows the code that
                    // was saved.
                    txtPoliceSiteCode.Text = entity.PoliceSiteCode;
                    MessageDxUtil.ShowTips("注册成功!");
                }
                else if (result.Split('|')[0] == "false")
                {
                    MessageDxUtil.ShowTips(result.Split('|')[1]);
                    return;
                }
            }
            else if (txtIsPoliceReg.Checked == false && entity.PoliceSiteCode != "")
            {
                UploadPoliceData policedata = new UploadPoliceData();
                bool result = policedata.DeleteSite(entity);
                if (result == true)
                {
                    entity.PoliceSiteCode = "";
                    entity.IsPoliceReg = "0";
                    MessageDxUtil.ShowTips("注销成功!");
                }
                else
                {
                    MessageDxUtil.ShowTips("注销失败!");
                }
            }
            // Saves the entity after either branch, except after a "false" upload reply, which
            // returns earlier.
            CallerFactory<ICityListService>.Instance.Update(entity, entity.ID);
        }

        /// <summary>
        /// Rebinds the city-area lookup to areas whose citycode equals the selected value, showing
        /// AREANAME and storing AREACODE. A null selection leaves the list as it was.
        /// </summary>
        private void txtArea_EditValueChanged(object sender, EventArgs e)
        {
            if (txtArea.EditValue != null)
            {
                DataTable dt = CallerFactory<IAreaService>.Instance.SqlTable("select AreaCode,AreaName from TM_CityArea where citycode='" + SqlEscape(txtArea.EditValue.ToString()) + "'");
                txtCityArea.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dt, "AREANAME", "AREACODE", "");
            }
        }

        /// <summary>
        /// Choosing a parent station copies its unload, load truck type and load group settings
        /// into the form and locks those three controls. Clearing the choice unlocks them but keeps
        /// the copied values.
        /// </summary>
        private void txtPStation_OnEditValueChanged(object sender, EventArgs e)
        {
            if (txtPStation.CustomStationValue == "")
            {
                txtIsWorkgrooupUnload.Enabled = txtLoadTruckType.Enabled = txtLoadGroupCode.Enabled = true;
                return;
            }

            // Takes the first matching record for the chosen station, escaped for the quoted
            // literal.
            CityListInfo cl = CallerFactory<ICityListService>.Instance.Find("StationID='" + SqlEscape(txtPStation.CustomStationValue) + "'")[0];
           
            txtIsWorkgrooupUnload.EditValue = cl.IsWorkgrooupUnload;
            txtLoadTruckType.EditValue = cl.LoadTruckType;
            txtLoadGroupCode.EditValue = cl.LoadGroupCode;
           
            
            // Locking happens after the values are assigned, so the copied settings cannot be
            // edited while a parent station is set.
            txtIsWorkgrooupUnload.Enabled = txtLoadTruckType.Enabled = txtLoadGroupCode.Enabled = false;
            
        }
        /// <summary>
        /// Each Leave handler calls SetStationLable with its own code, "1" to "4", so one method
        /// serves all four station lists.
        /// </summary>
        private void txtBelongSWStation_Leave(object sender, EventArgs e)
        {
            SetStationLable("1");
        }

        private void txtZKStations_Leave(object sender, EventArgs e)
        {
            SetStationLable("2");
        }

        private void txtZFStations_Leave(object sender, EventArgs e)
        {
            SetStationLable("3");
        }

       

        /// <summary>
        /// Uses the same digit and single-point filter as txtRoyaltyRate_KeyPress.
        /// </summary>
        private void txtPHCWeightPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtPHCWeightPrice.Text.IndexOf(".") != -1)
                e.Handled = true;  //.符号只能输入一次，重复出现的事件被置为Handle             
            if ((e.KeyChar > 57 || e.KeyChar < 48) && (e.KeyChar != 46) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit and single-point filter as txtRoyaltyRate_KeyPress.
        /// </summary>
        private void txtSJWeightPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtSJWeightPrice.Text.IndexOf(".") != -1)
                e.Handled = true;  //.符号只能输入一次，重复出现的事件被置为Handle             
            if ((e.KeyChar > 57 || e.KeyChar < 48) && (e.KeyChar != 46) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        
        private void txtArriveStations_Leave(object sender, EventArgs e)
        {
            SetStationLable("4");
        }

        /// <summary>
        /// Marking the station as FY main clears and disables the external system ID. Unchecking
        /// re-enables it without restoring the old value.
        /// </summary>
        private void txtIsFYMain_CheckedChanged(object sender, EventArgs e)
        {
            if (txtIsFYMain.Checked)
            {
                txtExtSysID.EditValue = "";
                txtExtSysID.Enabled = false;
            }
            else
            {
                txtExtSysID.Enabled = true;
            }
        }
      
        /// <summary>
        /// Uses the same digit and single-point filter as txtRoyaltyRate_KeyPress.
        /// </summary>
        private void txtFJLeaderPick_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtFJLeaderPick.Text.IndexOf(".") != -1)
                e.Handled = true;  //.符号只能输入一次，重复出现的事件被置为Handle             
            if ((e.KeyChar > 57 || e.KeyChar < 48) && (e.KeyChar != 46) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The link works one way: requiring PSF forces support-PS on, but unchecking PSF does not
        /// clear it.
        /// </summary>
        private void txtEMustPSF_CheckedChanged(object sender, EventArgs e)
        {
            if (txtEMustPSF.Checked)
            {
                txtEIsSupportPS.Checked = true;
            }
        }

        /// <summary>
        /// 网点坐标的获取.
        /// </summary>
        private void txtAddress_EditValueChanged(object sender, EventArgs e)
        {
            // Empty text is not passed on, so gisDeliverArea keeps the last non-empty address.
            if (txtAddress.Text != "")
            {
                gisDeliverArea.strAddress = txtAddress.Text;
            }
        }

        /// <summary>
        /// Releases the designer component container only on explicit disposal, then lets the base
        /// form release its own resources.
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
