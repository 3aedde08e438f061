/*
 * Edits one station record of TM_CityList. SetInfo copies the on-screen values into a
 * CityListInfo, which is then saved through ICityListService either as a new row (SaveAddNew) or
 * over the stored row (SaveUpdated). Each save also sends a sync record, built by GetSynInfo and
 * marked "I" or "U". Event handlers keep dependent controls consistent: a province rebinds its
 * cities, a platform filters its routes, a station type gives a new record a fresh short number,
 * and the back-bill box controls the return station. The shared fields tempInfo and strOldIsValid
 * are reset by ClearScreen and refreshed by a successful update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点信息：保存（新增/修改）与界面事件
    /// </summary>
    public partial class FrmEditCityList : BaseEditForm
    {
        private void FrmEditCityList_Load(object sender, EventArgs e)
        {
            // The dialog has a fixed size, so it can be neither resized nor minimised nor
            // maximised.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// 保存由基类的确定按钮完成（CheckInput 后按 ID 调用 SaveAddNew 或 SaveUpdated）。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 新增：基类清屏后把网点编码放回焦点。
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            txtStationID.Focus();
        }

        public override void ClearScreen()
        {
            // A fresh record, so values of the station shown before are not carried into the new one.
            tempInfo = new CityListInfo();
            // Resets the remembered validity flag, so the next record does not compare against the
            // station shown before.
            strOldIsValid = "";
            // The base class clears the controls only after tempInfo has been replaced, so
            // SaveAddNew always fills a fresh entity.
            base.ClearScreen();
            // DisplayData locks the key and the type of a loaded station; a new one needs both.
            txtStationID.Enabled = true;
            txtSType.Enabled = true;
        }

        /// <summary>
        /// 生成4位短号：现有最大短号加1。分拣中心(-1)和类型2不用短号。
        /// </summary>
        private void SetShortNo(string stype)
        {
            // These two types return before any database query, so they always end up with an
            // empty short number.
            if (stype == "-1" || stype == "2")
            {
                txtShortNo.Text = "";
                return;
            }
            // Only four-character short numbers take part, so a value of any other length cannot
            // affect the maximum.
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select max(ShortNo) from TM_CityList where len(ShortNo)=4");
            int max = 0;
            // When no four-character short number exists, MAX returns DBNull and max stays 0, so
            // the first number issued is "0001".
            if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                max = dt.Rows[0][0].ToString().ToInt32(0);
            }
            // Worked example: if the largest stored value is "0041", it converts to 41, and 41 + 1
            // padded to four places gives "0042".
            txtShortNo.Text = (max + 1).ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// 把站点编号列表（逗号分隔）翻译成站点名称显示在红字标签上。
        /// type: 1 所属网点, 2 议价直达, 3 直发, 4 只向开单；空 = 全部。
        /// </summary>
        private void SetStationLable(string type)
        {
            // An empty type refreshes all four labels. A specific type refreshes only the label
            // that belongs to the text box that changed.
            if (type == "" || type == "1")
                lblBelongSWStation.Text = GetStationNames(txtBelongSWStation.Text);
            if (type == "" || type == "2")
                lblZKStations.Text = GetStationNames(txtZKStations.Text);
            if (type == "" || type == "3")
                lblZFStations.Text = GetStationNames(txtZFStations.Text);
            if (type == "" || type == "4")
                lblArriveStations.Text = GetStationNames(txtArriveStations.Text);
        }

        /// <summary>
        /// Maps each ID to its StationName by scanning CityListDataTable row by row. An ID with no
        /// matching row, or a null table, shows the trimmed ID itself.
        /// </summary>
        private string GetStationNames(string stationIds)
        {
            List<string> names = new List<string>();
            DataTable dt = this.CityListDataTable;
            // Both the ASCII comma and the full-width comma separate IDs, and empty pieces are
            // dropped. A null input therefore gives an empty result.
            foreach (string id in (stationIds ?? "").Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = id.Trim();
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["StationID"].ToString() == id.Trim())
                        {
                            name = dr["StationName"].ToString();
                            break;
                        }
                    }
                }
                names.Add(name);
            }
            // The output is always joined with ASCII commas, whatever separator the input used.
            // For example, "A01，B02", where only A01 is found, becomes "NameOfA01,B02".
            return string.Join(",", names.ToArray());
        }

        private void txtDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 距离只能是整数
            if ((e.KeyChar > 57 || e.KeyChar < 48) && e.KeyChar != 8)
            {
                // Setting Handled swallows the key, so typed input keeps only characters in the
                // accepted range and the listed exception.
                e.Handled = true;
            }
        }

        private void txtStationTruckRatio_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A second period is refused here because the box already holds one. The range test
            // below would otherwise let the period through.
            if (e.KeyChar == '.' && txtStationTruckRatio.Text.IndexOf(".") != -1)
                e.Handled = true;
            if ((e.KeyChar > 57 || e.KeyChar < 48) && (e.KeyChar != 46) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void txtHQTruckRatio_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule as the station truck ratio: at most one period may be typed, and other
            // keys outside the range are swallowed.
            if (e.KeyChar == '.' && txtHQTruckRatio.Text.IndexOf(".") != -1)
                e.Handled = true;
            if ((e.KeyChar > 57 || e.KeyChar < 48) && (e.KeyChar != 46) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void txtIsBackBill_EditValueChanged(object sender, EventArgs e)
        {
            // Like the commission station: the return-to station is chosen only while the box is ticked.
            if (txtIsBackBill.Checked)
            {
                userBackToStation.Enabled = true;
            }
            else
            {
                // The stored return station is cleared as well as disabled, so an unticked box
                // never saves a stale BackToStation.
                userBackToStation.CustomStationValue = "";
                userBackToStation.Enabled = false;
            }
        }

        private void txtPlatCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the routes of the chosen platform are offered.
            string platCode = txtPlatCode.Text.Trim();
            List<CListItem> items = new List<CListItem>();
            // linedt is filtered in memory. An empty platform code keeps every route.
            foreach (DataRow dr in linedt.Rows)
            {
                if (platCode == "" || dr["PlatCode"].ToString() == platCode)
                {
                    items.Add(new CListItem(dr["LineName"].ToString(), dr["ID"].ToString()));
                }
            }
            // The current route is saved before the rebind and restored after it, so changing the
            // platform does not drop a selection that is still offered.
            object line = txtline.EditValue;
            txtline.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items.ToArray(), null, "", "", "");
            txtline.EditValue = line;
        }

        private void txtProvinceID_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the province leaves the city list bound to the previous province's cities.
            if (this.txtProvinceID.EditValue != null)
            {
                // The city list is rebound to the cities of the chosen province (as in FrmEditCityCredit).
                DataTable dt = CallerFactory<IAreaService>.Instance.FindToDataTableByValues("Father=@p0", this.txtProvinceID.EditValue.ToString());
                // The city box shows the "city" column but holds "cityID" as its value. GetSynInfo
                // later reads that value as CityId.
                txtArea.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dt, "city", "cityID", "");
            }
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            // A new station gets its short number from its type; a loaded one keeps its own.
            if (txtSType.EditValue != null && string.IsNullOrEmpty(ID))
            {
                SetShortNo(txtSType.EditValue.ToString());
            }
        }

        /// <summary>
        /// 把界面的值写回实体（DisplayData 的反向）。
        /// </summary>
        private void SetInfo(CityListInfo info)
        {
            // Text values are trimmed. Numeric text goes through ToDecimal/ToInt32 with 0 as the
            // argument, and checkboxes become "1" or "0". A null lookup value either leaves the
            // entity field untouched or stores "".
            info.StationID = txtStationID.Text.Trim();
            info.StationName = txtStationName.Text.Trim();
            if (txtProvinceID.EditValue != null)
                info.ProvinceID = txtProvinceID.EditValue.ToString();
            info.AreaName = txtArea.Text.Trim();
            info.CityAreaName = txtCityArea.Text.Trim();
            if (txtSType.EditValue != null)
                info.SType = txtSType.EditValue.ToString().ToInt32();
            if (txtBelongHQ.EditValue != null)
                info.BelongHQ = txtBelongHQ.EditValue.ToString();
            info.Address = txtAddress.Text.Trim();
            info.AddressShort = txtAddressShort.Text.Trim();
            info.AreaCode = txtAreaCode.Text.Trim();
            info.Tel = txtTel.Text.Trim();
            info.Principal = txtPrincipal.Text.Trim();
            info.Phone = txtPhone.Text.Trim();
            info.IsValid = txtIsValid.Checked ? "1" : "0";
            info.IsBackBill = txtIsBackBill.Checked ? "1" : "0";
            info.IsCommisionPut = txtIsCommisionPut.Checked ? "1" : "0";
            info.Distance = txtDistance.Text.Trim().ToDecimal(0);
            if (txtCommisionRate.EditValue != null)
                info.CommisionRate = txtCommisionRate.EditValue.ToString().ToInt32(0);
            if (txtCommisionRateSW.EditValue != null)
                info.CommisionRateSW = txtCommisionRateSW.EditValue.ToString().ToInt32(0);
            info.TransType = txtTransType.Text.Trim();
            info.IsSupport = ckbFast.Checked ? "1" : "0";
            info.IsWorkgrooupUnload = txtIsWorkgrooupUnload.EditValue == null ? "" : txtIsWorkgrooupUnload.EditValue.ToString();
            info.StationMemo = txtMemo.Text.Trim();
            info.StationTruckRatio = txtStationTruckRatio.Text.Trim().ToDecimal(0);
            info.RoyaltyRate = txtRoyaltyRate.Text.Trim().ToDecimal(0);
            info.JDRatio = txtJDRatio.Text.Trim().ToDecimal(0);
            info.HQTruckRatio = txtHQTruckRatio.Text.Trim().ToDecimal(0);
            info.IsDHDS = ckbDHDS.Checked ? "1" : "0";
            info.IsNoFHDS = ckbNoFHDS.Checked ? "1" : "0";
            info.IsDisplay = txtIsDisplay.Checked ? "1" : "0";
            info.CommisionStation = userCommisionStation.CustomStationValue;
            info.BackToStation = userBackToStation.CustomStationValue;
            info.ServiceTel = txtServiceTel.Text.Trim();
            info.WXInformMemo = txtWXInformMemo.Text.Trim();
            // DisplayData strips the MD5 mark from a stored value longer than 4; it is put back here.
            string pwd = txtPDAPassWord.Text.Trim();
            // The mark is added only when the entity's previous password is longer than four
            // characters. A new record starts from a fresh entity with a null password, so its
            // password is stored exactly as typed.
            info.PDAPassWord = (info.PDAPassWord ?? "").Length > 4 ? MD5Util.MD5Profix + pwd : pwd;
            info.AdminRemark = txtAdminRemark.Text.Trim();
            info.YJPhone = txtYJPhone.Text.Trim();
            info.PSFeeRatio = txtPSFeeRatio.Text.Trim().ToDecimal(0);
            info.EIsSupportPS = txtEIsSupportPS.Checked ? "1" : "0";
            info.SIsSupportPS = txtSIsSupportPS.Checked ? "1" : "0";
            info.PSFeeStartPrice = txtPSFeeStartPrice.Text.Trim().ToDecimal(0);
            info.EMustPSF = txtEMustPSF.Checked ? "1" : "0";
            info.PSFeeRatioZZ = txtPSFeeRatioZZ.Text.Trim().ToDecimal(0);
            info.EMustTFPSF = txtEMustTFPSF.Checked ? "1" : "0";
            info.LineID = txtline.EditValue == null ? 0 : txtline.EditValue.ToString().ToInt32(0);
            info.LoadTruckType = txtLoadTruckType.EditValue == null ? "" : txtLoadTruckType.EditValue.ToString();
            info.UnloadGroupCode = txtUnloadGroupCode.EditValue == null ? "" : txtUnloadGroupCode.EditValue.ToString();
            info.LoadGroupCode = txtLoadGroupCode.EditValue == null ? "" : txtLoadGroupCode.EditValue.ToString();
            info.StartCZLF = cheStartCZLF.Checked ? "1" : "0";
            info.EndCZLF = cheEndCZLF.Checked ? "1" : "0";
            info.IsOutSide = CheIsOutSide.Checked ? "1" : "0";
            info.IsAllowMdfCarriage = CheIsAllowMdfCarriage.Checked ? "1" : "0";
            info.IsVirtual = cbxIsVirtual.Checked ? "1" : "0";
            info.OutSideRate = txtOutSideRate.Text.Trim().ToDecimal(0);
            info.IsOutSideReport = cbxOutSideReport.Checked ? "1" : "0";
            info.IsYJDFYJ = chkIsYJDFYJ.Checked ? "1" : "0";
            info.AllowWaitInform = txtAllowWaitInform.Checked ? "1" : "0";
            info.IsPoliceReg = txtIsPoliceReg.Checked ? "1" : "0";
            info.PoliceSiteCode = txtPoliceSiteCode.Text.Trim();
            info.PrincipalIDCard = txtPrincipalID.Text.Trim();
            info.IsCyryReg = txtIsCYRYReg.Checked ? "1" : "0";
            info.CyryName = txtCyryName.Text.Trim();
            info.IsAllowAddPrintFee = cbxIsAllowAddPrintFee.Checked ? "1" : "0";
            // Unlike the other checkboxes, this one stores the literal text "送货" when ticked and
            // an empty string otherwise.
            info.TipDeliver = chxTipDeliver.Checked ? "送货" : "";
            info.ScardDownFirst = chxScardDownFirst.Checked ? "1" : "0";
            info.EarthPosition = txtEarthPosition.Text.Trim();
            info.IsDisableAddBill = txtIsDisableAddBill.Checked ? "1" : "0";
            info.IsSecondSendCar = txtIsSecondSendCar.Checked ? "1" : "0";
            info.TimeLimitFirst = txtTimeLimitFirst.Text.Trim().ToInt32(0);
            info.TimeLimitSecond = txtTimeLimitSecond.Text.Trim().ToInt32(0);
            info.TimeLimitReach = txtTimeLimitReach.Text.Trim().ToInt32(0);
            info.TimeLimitTake = txtTimeLimitTake.Text.Trim().ToInt32(0);
            info.TimeLimitTrans = txtTimeLimitTrans.Text.Trim().ToInt32(0);
            info.PHCWeightPrice = txtPHCWeightPrice.Text.Trim().ToDecimal(0);
            info.SJWeightPrice = txtSJWeightPrice.Text.Trim().ToDecimal(0);
            info.AreaCode2 = txtAreaCode2.Text.Trim();
            info.Tel2 = txtTel2.Text.Trim();
            info.IsUnloadFeeBelong = cbIsUnloadFeeBelong.EditValue == null ? "" : cbIsUnloadFeeBelong.EditValue.ToString();
            info.IsMerge = cbIsMerge.Checked ? "1" : "0";
            info.ParkNo = txtParkNo.EditValue == null ? "" : txtParkNo.EditValue.ToString();
            info.BelongSWStation = txtBelongSWStation.Text.Trim();
            info.PStationID = txtPStation.CustomStationValue;
            info.IsAllowFCChgStation = txtIsAllowFCChgStation.Checked ? "1" : "0";
            info.ZFStations = txtZFStations.Text.Trim();
            info.ZKStations = txtZKStations.Text.Trim();
            info.ArriveStations = txtArriveStations.Text.Trim();
            info.IsDefaultJF = txtIsDefaultJF.Checked ? "1" : "0";
            info.ShortNo = txtShortNo.Text.Trim();
            info.OnlySendSCard = txtOnlySendSCard.Text.Trim();
            info.IsFYMain = txtIsFYMain.Checked ? "1" : "0";
            info.FYStationID = txtFYStationID.Text.Trim();
            info.ExtSysID = txtExtSysID.EditValue == null ? "" : txtExtSysID.EditValue.ToString();
            info.SSupportFastest = txtSSupportFastest.Checked ? "1" : "0";
            info.ESupportFastest = txtESupportFastest.Checked ? "1" : "0";
            info.BillCorpName = txtBillCorpName.Text.Trim();
            info.FJLeaderPick = txtFJLeaderPick.Text.Trim().ToDecimal(0);
            info.DeliverPolyPoints = gisDeliverArea.strLatLngPolyPoints;
            // The station-book stamp shows who changed the station last.
            info.LastStationTime = labLastStationTime.Text.ToDateTime();
            info.LastStationPerson = labLastStationPerson.Text;
            info.LastUpdatePerson = LoginUserInfo.FullName;
            // The timestamp is taken from the database server through "select getdate()", not from
            // the client clock, so saves from different PCs share one time source.
            info.LastUpdateTime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            info.CurrentLoginUserId = LoginUserInfo.ID.ToString();
        }

        /// <summary>
        /// 同步表记录（I 新增 / U 修改）
        /// </summary>
        private Syn_CityListInfo GetSynInfo(CityListInfo info, string synType)
        {
            // CityId and AreaId come from the lookup values (IDs), while the entity stores the
            // displayed names. SubCompanyId and PostalCode are always sent empty.
            Syn_CityListInfo syninfo = new Syn_CityListInfo();
            syninfo.BranchId = info.StationID;
            syninfo.BranchName = info.StationName;
            syninfo.ProvinceId = info.ProvinceID;
            syninfo.CityId = txtArea.EditValue == null ? "" : txtArea.EditValue.ToString();
            syninfo.AreaId = txtCityArea.EditValue == null ? "" : txtCityArea.EditValue.ToString();
            syninfo.Address = info.Address;
            syninfo.ConstactsName = info.Principal;
            syninfo.ConstactsTel = info.Tel;
            syninfo.ConstactsPhone = info.Phone;
            syninfo.SubCompanyId = "";
            syninfo.PostalCode = "";
            syninfo.Remark = info.StationMemo;
            // The caller passes "I" for an insert and "U" for an update.
            syninfo.SynType = synType;
            return syninfo;
        }

        public override bool SaveAddNew()
        {
            // SetInfo fills tempInfo in place, so a failed save leaves the typed values in
            // tempInfo.
            CityListInfo info = tempInfo;
            // SetInfo must run before the duplicate check, because StationID is only read from the
            // screen here.
            SetInfo(info);
            // The station ID is the key of every related table, so it must be new.
            if (CallerFactory<ICityListService>.Instance.FindSingleByValues("StationID=@p0", info.StationID) != null)
            {
                MessageDxUtil.ShowTips("指定的【网点编码】已经存在!");
                txtStationID.Focus();
                return false;
            }
            info.AddOper = LoginUserInfo.FullName;
            // The creation time reuses the server time that SetInfo just fetched, so AddDate and
            // LastUpdateTime are equal on a new record.
            info.AddDate = info.LastUpdateTime;
            try
            {
                // A new station starts with an empty payment list. Any reply other than "OK" is
                // shown as an error message, and the method returns false.
                string result = CallerFactory<ICityListService>.Instance.AddCityList(info, new List<CityPaymentInfo>(), GetSynInfo(info, "I"));
                if (result == "OK")
                {
                    return true;
                }
                MessageDxUtil.ShowError(result);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and shown to the user rather than rethrown. The form then
                // stays open, with false returned.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        public override bool SaveUpdated()
        {
            // Reloading by ID keeps the stored values of fields this form does not set. A record
            // that no longer exists ends the save with false and no message.
            CityListInfo info = CallerFactory<ICityListService>.Instance.FindByID(ID);
            if (info == null)
            {
                return false;
            }
            SetInfo(info);
            try
            {
                // EditCityList replaces the station's payment rows with the list given, so the stored
                // ones are handed back unchanged (they are kept in FrmEditCityCredit).
                List<CityPaymentInfo> list = CallerFactory<ICityPaymentService>.Instance.FindByValues("StationID=@p0", info.StationID);
                string result = CallerFactory<ICityListService>.Instance.EditCityList(info, list, LoginUserInfo.FullName, GetSynInfo(info, "U"));
                if (result == "OK")
                {
                    // After a successful update, tempInfo and strOldIsValid are refreshed, so a
                    // later save compares against what was just stored.
                    tempInfo = info;
                    strOldIsValid = info.IsValid;
                    return true;
                }
                MessageDxUtil.ShowError(result);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }
    }
}
