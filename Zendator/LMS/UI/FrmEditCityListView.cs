/*
 * Fills the city-list (station) edit form with its lookup choices and then the selected station's
 * saved values. DisplayData always calls InitDictItem first, because that method builds the lookup
 * sources and loads linedt, which the line lookups later filter. DisplayData then takes one of
 * three paths. A non-empty ID loads that station for editing. An empty ID with isEnabled false
 * loads the logged-in user's own station and locks most fields. An empty ID with isEnabled true
 * leaves the defaults from InitDictItem for a new station.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Controls;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ServiceLoad;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ManagerFactory;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    public partial class FrmEditCityList : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
       
        /// <summary>
        /// Binds every lookup, combo and station picker on the form and sets the defaults a new
        /// record starts with. It also fills the linedt field, which DisplayData later queries, so
        /// it must run before any saved values are assigned.
        /// </summary>
        private void InitDictItem()
        {
            // The station-type codes offered here are 0, 1 and 3, with no 2. The same three codes
            // are the ones the short-number logic in DisplayData reacts to and the ones passed to
            // txtPStation below.
            CListItem[] items = new CListItem[] { new CListItem("分理处", "0"), new CListItem("分公司", "1"),new CListItem("落货开发", "3") };
            txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,items, null, "","","网点类型",false,"",false,"");


            items = new CListItem[] { new CListItem("返程库", "0"), new CListItem("起运站卸", "1"),new CListItem("自卸", "2"),new CListItem("集中分拣", "3") };
            txtIsWorkgrooupUnload.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,items, null, "","","卸货方式",false,"",true,"0");


            items = new CListItem[] { new CListItem("分拣", "0"), new CListItem("自装", "1"), new CListItem("线路", "2") };
            txtLoadTruckType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,items, null, "","","装货方式",false,"",true,"0");

          
            // The list ends with an entry that has empty text but value "0", so a stored 0 matches
            // a blank choice rather than leaving the editor without a selection.
            items = new CListItem[] { new CListItem("分拨", "1"), new CListItem("起运站", "2"), new CListItem("", "0") };
            cbIsUnloadFeeBelong.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,items, null, "","","",false,"",true,"0");
          
          
            items = new CListItem[] { new CListItem("A", "A"), new CListItem("B", "B") };
            txtParkNo.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,items, null, "","","",false,"",true,"A");

            // The SQL aliases become the DataTable column names. They must match the display and
            // value column names passed to BindLookUpEdit on the next line, or the lookup finds no
            // columns.
            DataTable dt = CallerFactory<IProvinceService>.Instance.GetSpecialFieldsData("provinceID as 省份编码,province as 名称", "");
            txtProvinceID.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable,null, dt, "名称","省份编码","省份名称",false,"",true,"410000");
          


            // Only rows with SType -1, a code not in the station-type list above, and IsValid '1'
            // become candidates for the owning centre.
            DataTable dtCompany = CallerFactory<ICityListService>.Instance.GetSpecialFieldsData("StationID as 站点ID,StationName as 站点名称", " SType=-1 and IsValid='1'");
            txtBelongHQ.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable,null, dtCompany, "站点名称","站点ID","所属分拣中心",false,"",false,"");
           
            //绑定线路班次
            DataTable dtLinePlat = CallerFactory<ILineMainService>.Instance.SqlTable("select distinct platcode from tt_linemain");
            // Clearing first keeps repeated calls from adding the distinct platform codes twice.
            txtPlatCode.Properties.Items.Clear();
            foreach (DataRow dr in dtLinePlat.Rows)
            {
                txtPlatCode.Properties.Items.Add(dr[0]);
            }
            // linedt is kept in a field because DisplayData later filters it by LineID to recover
            // the platform code of the saved line.
            linedt = CallerFactory<ILineMainService>.Instance.SqlTable("select ID,LineName,PlatCode from TT_LineMain where IsValid='1'");
            // The array is sized to the row count, so an empty table simply yields an empty
            // lookup.
            items = new CListItem[linedt.Rows.Count];
            for (int i = 0; i < linedt.Rows.Count; i++)
            {
                items[i] = new CListItem(linedt.Rows[i]["LineName"].ToString(), linedt.Rows[i]["id"].ToString());
            }
            txtline.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,items, null, "","","",false,"",false,"");
        
          

           //绑定装卸班组
            DataTable dtWorkGroupcode = CallerFactory<IWorkgroupService>.Instance.SqlTable("select GroupCode,GroupName from TT_Workgroup where IsValid='1'");
            // One items array feeds both the unload and the load group editors, so they offer
            // identical group lists. Both editors start disabled.
            items = new CListItem[dtWorkGroupcode.Rows.Count];
            for (int i = 0; i < dtWorkGroupcode.Rows.Count; i++)
            {
                items[i] = new CListItem(dtWorkGroupcode.Rows[i]["GroupName"].ToString(), dtWorkGroupcode.Rows[i]["GroupCode"].ToString());
            }
            txtUnloadGroupCode.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,items, null, "","","",false,"",false,"");
            txtLoadGroupCode.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,items, null, "","","",false,"",false,"");
            txtUnloadGroupCode.Enabled = false;
            txtLoadGroupCode.Enabled = false;

            //运输方式
            this.txtTransType.Text = "普运";

            //绑定设置提成比率
            DataTable dtCommision = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='CommisionRate' and IsUse='1'");
            txtCommisionRate.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable,null, dtCommision, "Memo","ConValue","",false,"",true,"2");
            txtCommisionRateSW.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable,null, dtCommision, "Memo","ConValue","",false,"",true,"2");

            // Width and station-type filter are assigned before BindData is called. The
            // return-station picker uses type "0" and the commission-station picker uses type "1".
            userBackToStation.CustomWidth = userBackToStation.Width;
            userBackToStation.CustomSType = "0";
            userBackToStation.BindData();
            userCommisionStation.CustomWidth = userCommisionStation.Width;
            userCommisionStation.CustomSType = "1";
            userCommisionStation.BindData();
            //最后一次修改站点网点电话本上显示时间
            labLastStationTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            labLastStationPerson.Text = this.LoginUserInfo.FullName;

            txtPStation.CustomWidth = txtPStation.Width;
            // The parent-station picker is limited to the three station-type codes listed at the
            // top of this method.
            txtPStation.CustomSType = "0,1,3";
            txtPStation.BelongStationID = "自属网点";
            txtPStation.BindData();

            DataTable dtSys = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select * from T_ACL_ExtSys where IsUse=1");
            // One extra slot is reserved so index 0 holds a blank entry. Each system row shifts up
            // by one, so with 2 rows the array has 3 items: blank, row 0, row 1.
            items = new CListItem[dtSys.Rows.Count + 1];
            items[0] = new CListItem("", "");
            for (int i = 0; i < dtSys.Rows.Count; i++)
            {
                items[i + 1] = new CListItem(dtSys.Rows[i]["SysName"].ToString(), dtSys.Rows[i]["SysID"].ToString());
            }
            txtExtSysID.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,items, null, "","","",false,"",true,"");
        }

        /// <summary>
        /// Entry point that fills the form. Binding comes first so that EditValue assignments find
        /// matching lookup values and linedt is populated.
        /// </summary>
        public override void DisplayData()
        {



            InitDictItem();
            // A non-empty ID means an existing station is being edited. Otherwise the else branch
            // handles the read-only own-station view or leaves a blank new record.
            if (!string.IsNullOrEmpty(ID))
            {
                CityListInfo model = CallerFactory<ICityListService>.Instance.FindByID(ID);
                if (model != null)
                {
                    // tempInfo and strOldIsValid hold the record and its validity flag exactly as
                    // loaded, before the user changes anything on the form.
                    tempInfo = model;
                    strOldIsValid = model.IsValid;
                    // The map control reports "set" only when polygon points are stored. It also
                    // receives the position, city, address and polygon so it can show the current
                    // delivery area.
                    gisDeliverArea.StatusTip = !string.IsNullOrEmpty(model.DeliverPolyPoints) ? "已设置" : "未设置";
                    gisDeliverArea.strLatLngPoint = model.EarthPosition;
                    gisDeliverArea.CityListDataTable = this.CityListDataTable;
                    gisDeliverArea.strCity = model.AreaName;
                    gisDeliverArea.strAddress = model.Address;
                    gisDeliverArea.SType = "2";
                    gisDeliverArea.strLatLngPolyPoints = model.DeliverPolyPoints;
                    this.txtStationID.Text = model.StationID;
                    this.txtStationName.Text = model.StationName;
                    this.txtProvinceID.EditValue = model.ProvinceID;
                    this.txtArea.Text = model.AreaName;
                    this.txtSType.EditValue = model.SType.ToString();
                    this.txtSType.Enabled = false;
                    this.txtBelongHQ.EditValue = model.BelongHQ;
                    this.txtAddress.Text = model.Address;
                    this.txtAddressShort.Text = model.AddressShort;
                    this.txtAreaCode.Text = model.AreaCode;
                    this.txtTel.Text = model.Tel;
                    this.txtPrincipal.Text = model.Principal;
                    this.txtPhone.Text = model.Phone;
                   
                    // Each flag is checked only when the stored value is exactly "1". Any other
                    // value, including an empty string, leaves the box unchecked.
                    this.txtIsValid.Checked = (model.IsValid == "1" ? true : false);
                    this.txtIsBackBill.Checked = (model.IsBackBill == "1" ? true : false);
                    this.txtIsCommisionPut.Checked = (model.IsCommisionPut == "1" ? true : false);
                    // Format "f0" rounds the distance to a whole number for display, for example
                    // 12.6 shows as "13".
                    this.txtDistance.Text = model.Distance.ToString("f0");
                    this.txtCommisionRate.EditValue = model.CommisionRate.ToString();
                    this.txtCommisionRateSW.EditValue = model.CommisionRateSW.ToString();
                    this.txtTransType.Text = model.TransType;
                    this.ckbFast.Checked = (model.IsSupport == "1" ? true : false);
                    this.txtIsWorkgrooupUnload.EditValue = model.IsWorkgrooupUnload.ToString();
                    this.txtMemo.Text = model.StationMemo;
                    this.txtStationTruckRatio.Text = model.StationTruckRatio.ToString();
                    this.txtRoyaltyRate.Text = model.RoyaltyRate.ToString();
                    this.txtJDRatio.Text = model.JDRatio.ToString();
                    this.txtHQTruckRatio.Text = model.HQTruckRatio.ToString();
                    this.ckbDHDS.Checked = (model.IsDHDS == "1" ? true : false);
                    this.ckbNoFHDS.Checked = (model.IsNoFHDS == "1" ? true : false);
                    this.txtIsDisplay.Checked = (model.IsDisplay == "1" ? true : false);
                    this.userCommisionStation.CustomStationValue = model.CommisionStation;
                    this.txtServiceTel.Text = model.ServiceTel;
                    this.txtWXInformMemo.Text = model.WXInformMemo;
                    // Passwords longer than 4 characters go through MD5Util.RemoveMD5Profix before
                    // display. Shorter values are shown unchanged.
                    if (model.PDAPassWord.Length > 4)
                        this.txtPDAPassWord.Text = MD5Util.RemoveMD5Profix(model.PDAPassWord);
                    else
                        this.txtPDAPassWord.Text = model.PDAPassWord;
                    this.txtAdminRemark.Text = model.AdminRemark;
                    this.txtYJPhone.Text = model.YJPhone;
                    this.txtPSFeeRatio.Text = model.PSFeeRatio.ToString();
                    this.txtEIsSupportPS.Checked = (model.EIsSupportPS == "1" ? true : false);
                    this.txtSIsSupportPS.Checked = (model.SIsSupportPS == "1" ? true : false);
                    this.txtPSFeeStartPrice.Text = model.PSFeeStartPrice.ToString();
                    this.txtEMustPSF.Checked = (model.EMustPSF == "1" ? true : false);
                    this.txtPSFeeRatioZZ.Text = model.PSFeeRatioZZ.ToString();
                    this.txtEMustTFPSF.Checked = (model.EMustTFPSF == "1" ? true : false);
                }
                // The station ID is locked even when the lookup failed. With no record the method
                // stops here, leaving the remaining fields at their bound defaults.
                this.txtStationID.Enabled = false;
                if (model == null)
                    return;
                // The LineID is appended unquoted into a DataTable filter against the lines loaded
                // in InitDictItem. If no valid line matches, the platform code is left as it was.
                DataRow[] drline = linedt.Select("ID=" + model.LineID);
                if (drline.Length > 0)
                {
                    this.txtPlatCode.Text = drline[0]["PlatCode"].ToString();
                }
              
                this.txtline.EditValue = model.LineID.ToString();
               
                this.txtLoadTruckType.EditValue = model.LoadTruckType;
                this.txtUnloadGroupCode.EditValue = model.UnloadGroupCode;
                this.txtLoadGroupCode.EditValue = model.LoadGroupCode;
                this.cheStartCZLF.Checked = (model.StartCZLF == "1" ? true : false);
                this.cheEndCZLF.Checked = (model.EndCZLF == "1" ? true : false);
                this.CheIsOutSide.Checked = (model.IsOutSide == "1" ? true : false);
                this.CheIsAllowMdfCarriage.Checked = (model.IsAllowMdfCarriage == "1" ? true : false);
                this.cbxIsVirtual.Checked = (model.IsVirtual == "1" ? true : false);//虚拟网点
                // A timestamp that formats as 1900-01-01 00:00:00 is treated as "never changed"
                // and shown blank. Any other value replaces the default stamp set in InitDictItem.
                if (model.LastStationTime.ToString("yyyy-MM-dd HH:mm:ss") != "1900-01-01 00:00:00")
                    labLastStationTime.Text = model.LastStationTime.ToString("yyyy-MM-dd HH:mm:ss");
                else
                    labLastStationTime.Text = "";
                labLastStationPerson.Text = model.LastStationPerson;

                this.txtOutSideRate.EditValue = model.OutSideRate.ToString();
                this.cbxOutSideReport.Checked = model.IsOutSideReport == "1" ? true : false;
                chkIsYJDFYJ.Checked = (model.IsYJDFYJ == "1" ? true : false);
                this.txtAllowWaitInform.Checked = (model.AllowWaitInform == "1" ? true : false);
                this.txtIsPoliceReg.Checked = (model.IsPoliceReg == "1" ? true : false);
                this.txtPoliceSiteCode.Text = model.PoliceSiteCode;
                this.txtPrincipalID.Text = model.PrincipalIDCard;
                this.txtIsCYRYReg.Checked = (model.IsCyryReg == "1" ? true : false);
                this.txtCyryName.Text = model.CyryName;
                cbxIsAllowAddPrintFee.Checked = (model.IsAllowAddPrintFee == "1" ? true : false);                
                // This flag compares against a text value rather than "1", so only that exact
                // stored text checks the box.
                this.chxTipDeliver.Checked = (model.TipDeliver == "送货" ? true : false);
                this.chxScardDownFirst.Checked = (model.ScardDownFirst == "1" ? true : false);
                this.txtCityArea.Text = model.CityAreaName;
                this.txtEarthPosition.Text = model.EarthPosition;
                this.txtIsDisableAddBill.Checked = model.IsDisableAddBill == "1" ? true : false;
                this.txtIsSecondSendCar.Checked = model.IsSecondSendCar == "1" ? true : false;
                this.txtTimeLimitFirst.Text = model.TimeLimitFirst.ToString();
                this.txtTimeLimitSecond.Text = model.TimeLimitSecond.ToString();
                this.txtTimeLimitReach.Text = model.TimeLimitReach.ToString();
                this.txtTimeLimitTake.Text = model.TimeLimitTake.ToString();
                this.txtTimeLimitTrans.Text = model.TimeLimitTrans.ToString();
                this.txtPHCWeightPrice.Text = model.PHCWeightPrice.ToString();
                this.txtSJWeightPrice.Text = model.SJWeightPrice.ToString();
                this.txtAreaCode2.Text = model.AreaCode2.ToString();
                this.txtTel2.Text = model.Tel2.ToString();
                this.cbIsUnloadFeeBelong.EditValue = model.IsUnloadFeeBelong;
                this.cbIsMerge.Checked = (model.IsMerge == "1" ? true : false);
                this.txtParkNo.EditValue = model.ParkNo;
                this.txtBelongSWStation.Text = model.BelongSWStation;
                this.txtPStation.CustomStationValue = model.PStationID;
                this.txtIsAllowFCChgStation.Checked = model.IsAllowFCChgStation == "1" ? true : false;
                this.txtZFStations.Text = model.ZFStations;
                this.txtZKStations.Text = model.ZKStations;
                this.txtArriveStations.Text = model.ArriveStations;
                SetStationLable("");
                this.userBackToStation.CustomStationValue = model.BackToStation;
                this.txtIsDefaultJF.Checked = (model.IsDefaultJF == "1" ? true : false);

                // A stored short number is shown as is. When it is empty and the station type is
                // 0, 1 or 3, SetShortNo is called with that type code. Other types leave the box
                // empty.
                if (model.ShortNo != "")
                {
                    txtShortNo.Text = model.ShortNo;
                }
                else
                {
                    if (model.SType == 0 ||
                        model.SType == 1 ||
                        model.SType == 3)
                    {
                        SetShortNo(model.SType.ToString());
                    }
                }

                this.txtOnlySendSCard.Text = model.OnlySendSCard;
                this.txtIsFYMain.Checked = model.IsFYMain == "1";
                this.txtFYStationID.Text = model.FYStationID;
                // For a main station the external system is cleared and locked. Otherwise the
                // stored external system ID is selected.
                if (txtIsFYMain.Checked)
                {
                    txtExtSysID.EditValue = "";
                    txtExtSysID.Enabled = false;
                }
                else
                {
                    txtExtSysID.EditValue = model.ExtSysID;
                }
                txtSSupportFastest.Checked = model.SSupportFastest == "1" ? true : false;
                txtESupportFastest.Checked = model.ESupportFastest == "1" ? true : false;
                txtBillCorpName.Text = model.BillCorpName;
                txtFJLeaderPick.Text = model.FJLeaderPick.ToString();
            }
            else
            {   //站点员工不可以修改本站信息。只可以查看
                // With no ID and isEnabled false, the form shows the logged-in user's own station
                // for viewing only.
                if (isEnabled == false)
                {
                    // Single quotes in the user's station ID are doubled so the value stays inside
                    // the quoted filter literal. A null station ID becomes an empty string.
                    CityListInfo model = CallerFactory<ICityListService>.Instance.FindSingle("StationID='"+ (this.LoginUserInfo.StationID ?? "").Replace("'", "''") +"'");
                    if (model != null)
                    {
                        tempInfo = model;
                        this.txtStationID.Text = model.StationID;
                        this.txtStationName.Text = model.StationName;
                        this.txtProvinceID.EditValue = model.ProvinceID;
                        this.txtArea.Text = model.AreaName;
                        // Here the type is assigned as a string, as in the editing path above.
                        this.txtSType.EditValue = model.SType.ToString();
                        this.txtSType.Enabled = false;
                        this.txtBelongHQ.EditValue = model.BelongHQ;
                        this.txtAddress.Text = model.Address;
                        this.txtAddressShort.Text = model.AddressShort;
                        this.txtAreaCode.Text = model.AreaCode;
                        this.txtTel.Text = model.Tel;
                        this.txtPrincipal.Text = model.Principal;
                        this.txtPhone.Text = model.Phone;
                        this.txtIsValid.Checked = (model.IsValid == "1" ? true : false);
                        this.txtIsBackBill.Checked = (model.IsBackBill == "1" ? true : false);
                        this.txtIsCommisionPut.Checked = (model.IsCommisionPut == "1" ? true : false);
                        // Unlike the edit path, the distance is shown without "f0" formatting, so
                        // fractional digits remain visible.
                        this.txtDistance.Text = model.Distance.ToString();
                        this.txtCommisionRate.EditValue = model.CommisionRate.ToString();
                        this.txtCommisionRateSW.EditValue = model.CommisionRateSW.ToString();
                        this.ckbFast.Checked = (model.IsSupport == "1" ? true : false);
                        this.txtIsWorkgrooupUnload.EditValue = model.IsWorkgrooupUnload.ToString();
                        // In this view the four ratios are shown multiplied by 100, so a stored
                        // 0.05 displays as 5. The edit path shows the stored value unscaled.
                        this.txtStationTruckRatio.Text = (model.StationTruckRatio * 100).ToString();
                        this.txtRoyaltyRate.Text = (model.RoyaltyRate * 100).ToString();
                        this.txtJDRatio.Text = (model.JDRatio * 100).ToString();
                        this.txtHQTruckRatio.Text = (model.HQTruckRatio * 100).ToString();
                        this.ckbDHDS.Checked = (model.IsDHDS == "1" ? true : false);
                        this.ckbNoFHDS.Checked = (model.IsNoFHDS == "1" ? true : false);
                        this.txtIsDisplay.Checked = (model.IsDisplay == "1" ? true : false);
                        this.userBackToStation.CustomStationValue = model.BackToStation;
                        this.userCommisionStation.CustomStationValue = model.CommisionStation;
                        this.txtServiceTel.Text = model.ServiceTel;
                        this.txtWXInformMemo.Text = model.WXInformMemo;
                        // Same line lookup as the edit path: the platform code is filled only when
                        // linedt contains a row with this LineID.
                        DataRow[] drline = linedt.Select("ID=" + model.LineID);
                        if (drline.Length > 0)
                        {
                            this.txtPlatCode.Text = drline[0]["PlatCode"].ToString();
                        }
                       
                        this.txtline.EditValue = model.LineID.ToString();

                        this.txtLoadTruckType.EditValue = model.LoadTruckType;
                        this.txtUnloadGroupCode.EditValue = model.UnloadGroupCode;
                        this.txtLoadGroupCode.EditValue = model.LoadGroupCode;
                        if (model.PDAPassWord.Length > 4)
                            this.txtPDAPassWord.Text = MD5Util.RemoveMD5Profix(model.PDAPassWord);
                        else
                            this.txtPDAPassWord.Text = model.PDAPassWord;
                        this.txtPrincipalID.Text = model.PrincipalIDCard;
                        this.txtPoliceSiteCode.Text = model.PoliceSiteCode;

                        if (model.ShortNo != "")
                        {
                            txtShortNo.Text = model.ShortNo;
                        }
                        else
                        {
                            if (model.SType == 0 ||
                                model.SType == 1 ||
                                model.SType == 3)
                            {
                                SetShortNo(model.SType.ToString());
                            }
                        }
                    }
                    // These editors are disabled whether or not the user's station was found, so
                    // the view stays locked even when the form is empty.
                    this.txtStationID.Enabled = false;
                    this.txtStationName.Enabled = false;
                    this.txtProvinceID.Enabled = false;
                    this.txtArea.Enabled = false;
                    this.txtBelongHQ.Enabled = false;
                    this.txtSType.Enabled = false;
                    this.txtPrincipal.Enabled = false;
                    this.txtIsValid.Enabled = false;
                    this.txtIsBackBill.Enabled = false;
                    this.txtIsCommisionPut.Enabled = false;
                    this.txtDistance.Enabled = false;
                    this.ckbFast.Enabled = false;
                    this.txtStationTruckRatio.Enabled = false;
                    this.txtRoyaltyRate.Enabled = false;
                    this.txtJDRatio.Enabled = false;
                    this.txtIsWorkgrooupUnload.Enabled = false;
                    this.txtHQTruckRatio.Enabled = false;
                    this.txtIsWorkgrooupUnload.Enabled = false;
                    this.ckbDHDS.Enabled = false;
                    this.ckbNoFHDS.Enabled = false;
                    this.txtIsDisplay.Enabled = false;
                    this.txtPlatCode.Enabled = false;
                    this.txtline.Enabled = false;
                    this.txtLoadTruckType.Enabled = false;
                    this.txtUnloadGroupCode.Enabled = false;
                    this.txtLoadGroupCode.Enabled = false;

                }
            }

        }

    }
}
