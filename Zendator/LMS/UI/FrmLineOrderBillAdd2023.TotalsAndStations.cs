/*
 * Recalculates the bill's money fields and resolves the destination station whenever the user
 * edits the order form. Edit and Leave handlers turn empty inputs into "0" and then call the
 * summing helpers in a fixed order. CalPSFee fills the two delivery fees, SumYFHJ adds up the
 * carriage total, SumBDYS works out the amount due at billing from the payment mode, and SumSJ
 * computes tax. CheckEndStationValid resolves the station chosen in txtSubCity_New through the
 * city, sub-city and route records, and sets labels and form fields such as eIsSupportPS,
 * IsAllowYJ and StartStationCostFPType that the fee methods read later. Steps pass results through
 * control Text values, so each method reads what an earlier one wrote, and the IsSet flag lets
 * weight edits reprice only after a first pricing pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.WareHouseMis.UI.Portal;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevExpress.XtraCharts;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Zendator.LMS.UI
{
    public partial class FrmLineOrderBillAdd2023 : BaseEditFormMY
    {
        /// <summary>
        /// Non-numeric text, such as an empty box while typing, returns early so nothing is
        /// recalculated from a half-typed piece count.
        /// </summary>
        private void txtFreightNum_EditValueChanged(object sender, EventArgs e)
        {
            if (!ValidateUtil.IsNumber(txtFreightNum.Text))
            {
                return;
            }

            // A sender card number whose member data has not been loaded yet (dtMemberSend still
            // null) is loaded first, so the member data is in place before SetXXFValue runs.
            if (this.txtSCardNum.Text.Trim() != "" && dtMemberSend == null)
            {
                GetMemberInfo("", true);
            }
            SetXXFValue();
        }

        /// <summary>
        /// The carriage total is carriage plus txtSHFValue plus the value in labBFValue, and any
        /// amount that can't be parsed counts as 0; for example carriage 100, SHF 20 and BF 3.5
        /// give 123.5.
        /// </summary>
        private void SumYFHJ()
        {
            decimal bfValue = 0;
            // TryParse leaves bfValue at 0 when the label is empty or not a number.
            decimal.TryParse(labBFValue.Text, out bfValue);
            // The cost value is refreshed before summing only when both the start and the end
            // station have IsOutside "0".
            if (labStartStationIsOutside.Text == "0" && labEndStationIsOutside.Text == "0")
            {
                SetCostValue();
            }
            txtCarriageTotal.Text = (txtCarriage.Text.ToDecimal(0) + txtSHFValue.Text.ToDecimal(0) + bfValue).ToString();
        }

        /// <summary>
        /// Sets txtBillTotal from the payment mode in txtPayment. A null payment, or a mode not
        /// listed below, leaves the total as it was.
        /// </summary>
        private void SumBDYS()
        {
            if (txtPayment.EditValue != null)
            {
                string payment = txtPayment.EditValue.ToString();
                decimal bfValue = 0;
                decimal.TryParse(labBFValue.Text, out bfValue);
                // For "发付" the total is BF, carriage and txtCXPSFee, plus txtSHFValue only when
                // cbxSHFType is also "发付"; for example carriage 100, BF 2, CXPS 10 and SHF 20 give
                // 132, or 112 when the SHF type differs.
                if (payment == "发付")
                {
                    if (cbxSHFType.Text == "发付")
                    {
                        txtBillTotal.Text = (txtSHFValue.Text.ToDecimal(0) + bfValue + txtCarriage.Text.ToDecimal(0) + txtCXPSFee.Text.ToDecimal(0)).ToString();
                    }
                    else
                    {
                        txtBillTotal.Text = (bfValue + txtCarriage.Text.ToDecimal(0) + txtCXPSFee.Text.ToDecimal(0)).ToString();
                    }
                    // The PS fee is added afterwards by parsing back the text just written, so the
                    // 132 example with a PS fee of 8 becomes 140.
                    txtBillTotal.Text = (txtBillTotal.Text.ToDecimal(0) + txtPSFee.Text.ToDecimal(0)).ToString();
                }
                else if (payment == "月结" || payment == "储值")
                {
                    // "月结" and "储值", like "回单付" and "代扣" below, set the total to zero.
                    txtBillTotal.Text = "0";
                }
                else if (payment == "回单付" || payment == "代扣")
                {
                    txtBillTotal.Text = "0";
                }
                else if (payment == "提付")
                {
                    // For "提付" only the txtSHFValue amount is charged, and only when its own type
                    // is "发付"; otherwise the total is zero.
                    if (cbxSHFType.Text == "发付")
                    {
                        txtBillTotal.Text = txtSHFValue.Text.ToDecimal(0).ToString();
                    }
                    else
                    {
                        txtBillTotal.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// The tax is the taxable base times the rate in txtTaxType. The base is carriage, PS fee,
        /// CXPS fee and BF, plus the SHF value unless cbxSHFType is "提付". For example a base of 200
        /// at rate 0.06 shows "12.00".
        /// </summary>
        private void SumSJ()
        {
            decimal taxValue;
            // A non-empty rate is used directly, an empty rate leads to a station-specific lookup,
            // and a null rate leaves the tax label unchanged.
            if (txtTaxType.EditValue != null && txtTaxType.EditValue.ToString() != "")
            {
                taxValue = (txtCarriage.Text.ToDecimal(0) + txtPSFee.Text.ToDecimal(0) + txtCXPSFee.Text.ToDecimal(0) + labBFValue.Text.ToDecimal(0)
                    + (cbxSHFType.Text == "提付" ? 0 : txtSHFValue.Text.ToDecimal(0))) * txtTaxType.EditValue.ToString().ToDecimal(0);
                labTaxValue.Text = taxValue.ToString("f2");
            }
            else if (txtTaxType.EditValue != null && txtTaxType.EditValue.ToString() == "")
            {
                // Both branches reset the tax to "0.00", so the transport type does not change the
                // result here.
                if (txtTransType.Text == "快运")
                {
                    labTaxValue.Text = "0.00";
                }
                else
                {
                    labTaxValue.Text = "0.00";
                }
                // Looks for an active StationTaxRatio config row whose ConValue contains the start
                // station ID. A match sets isJDStation to "1" and writes the Memo rate into
                // txtTaxType. With an empty start station, isJDStation keeps its earlier value.
                if (labStartStationID.Text != "")
                {
                    DataTable dt = CallerFactory<ISysConfigService>.Instance.SqlTable("select Memo from TM_SysConfig where ConName = 'StationTaxRatio' and ConValue like '%" + EscapeSqlValue(labStartStationID.Text) + "%' and IsUse=1");
                    if (dt.Rows.Count > 0)
                    {
                        isJDStation = "1";
                        txtTaxType.Text = dt.Rows[0]["Memo"].ToString();
                    }
                    else
                    {
                        isJDStation = "0";
                    }
                }
                // Uses the same formula as the first branch once the start station is flagged,
                // whether by this lookup or by an earlier call.
                if (isJDStation == "1")
                {
                    taxValue = (txtCarriage.Text.ToDecimal(0) + txtPSFee.Text.ToDecimal(0) + txtCXPSFee.Text.ToDecimal(0) + labBFValue.Text.ToDecimal(0)
                        + (cbxSHFType.Text == "提付" ? 0 : txtSHFValue.Text.ToDecimal(0))) * txtTaxType.EditValue.ToString().ToDecimal(0);
                    labTaxValue.Text = taxValue.ToString("f2");
                }
            }
        }

        /// <summary>
        /// Derives txtPSFee (delivery inside the destination city) and txtCXPSFee (the sub-city
        /// leg) from the carriage. isInside is "1" only when both stations have IsOutside "0".
        /// </summary>
        private void CalPSFee()
        {
            string isInside = (labStartStationIsOutside.Text == "0" && labEndStationIsOutside.Text == "0") ? "1" : "2";
            // The PS fee applies only when the chosen sub-city text equals the end station text,
            // the route is inside, and an end station is set. The station row comes from
            // gc.SelfCityDT.
            if (txtSubCity_New.Text == txtEndStation_New.Text && isInside == "1" && txtEndStation_New.EditValue.ToString() != "")
            {
                DataRow[] rows = gc.SelfCityDT.Select("StationID='" + EscapeSqlValue(txtEndStation_New.EditValue.ToString()) + "'");
                decimal ratio = rows[0]["PSFeeRatio"].ToString().ToDecimal(0);
                // A login user with SType 1 at a station whose SType is "1" uses PSFeeRatioZZ
                // instead of PSFeeRatio.
                if (LoginUserInfo.SType == 1 && rows[0]["SType"].ToString() == "1")
                {
                    ratio = rows[0]["PSFeeRatioZZ"].ToString().ToDecimal(0);
                }
                // The fee needs a positive ratio, eIsSupportPS and SIsSupportPS both "1", and
                // delivery type "区域派送". It is carriage times ratio rounded half away from zero,
                // raised to PSFeeStartPrice if lower: carriage 250 at 0.05 gives 12.5, which
                // rounds to 13, and a start price of 15 makes it 15.
                if (ratio > 0 && eIsSupportPS == "1" && LoginUserInfo.SIsSupportPS == "1" && txtDeliverType.Text == "区域派送")
                {
                    decimal psFee = Math.Round(txtCarriage.Text.ToDecimal(0) * ratio, 0, MidpointRounding.AwayFromZero);
                    decimal startPrice = rows[0]["PSFeeStartPrice"].ToString().ToDecimal(0);
                    txtPSFee.Text = (psFee > startPrice ? psFee : startPrice).ToString("f0");
                }
                else
                {
                    txtPSFee.Text = "0";
                }
            }
            else
            {
                txtPSFee.Text = "0";
            }

            // An inside route to a sub-city other than the end station charges carriage times
            // CXPSRatio, rounded up, with CXPSStartPrice as the floor; for example 130 × 0.03 =
            // 3.9 rounds up to 4, and a start price of 5 makes it 5.
            if (isInside == "1" && txtSubCity_New.Text != txtEndStation_New.Text)
            {
                string condition = "BelongStationID='" + EscapeSqlValue(txtEndStation_New.EditValue.ToString()) + "' and SubCityName='" + EscapeSqlValue(txtSubCity_New.Text) + "'";
                SubCityInfo subCity = CallerFactory<ISubCityService>.Instance.FindSingle(condition);
                // When no SubCity record matches the end station and sub-city name, the fee is
                // zero.
                if (subCity != null)
                {
                    decimal cxpsFee = Math.Ceiling(txtCarriage.Text.ToDecimal(0) * subCity.CXPSRatio);
                    txtCXPSFee.Text = (cxpsFee > subCity.CXPSStartPrice ? cxpsFee : subCity.CXPSStartPrice).ToString("f0");
                }
                else
                {
                    txtCXPSFee.Text = "0";
                }
            }
            else if (isInside != "1" && txtSubCity_New.Text != txtEndStation_New.Text && labEndStationIsOutside.Text == "0")
            {
                // With an outside start but an inside end station, the base is the cost price
                // parsed from txtCostFee (its "成本价" prefix and colons stripped) times 1.5; for
                // example cost 40 at ratio 0.1 gives ceil(6.0) = 6 before the start-price floor.
                decimal costFee = txtCostFee.Text.Replace("成本价", "").Trim(':').Trim().ToDecimal(0);
                string condition = "BelongStationID='" + EscapeSqlValue(txtEndStation_New.EditValue.ToString()) + "' and SubCityName='" + EscapeSqlValue(txtSubCity_New.Text) + "'";
                SubCityInfo subCity = CallerFactory<ISubCityService>.Instance.FindSingle(condition);
                if (subCity != null)
                {
                    decimal cxpsFee = Math.Ceiling(costFee * 1.5m * subCity.CXPSRatio);
                    txtCXPSFee.Text = (cxpsFee > subCity.CXPSStartPrice ? cxpsFee : subCity.CXPSStartPrice).ToString("f0");
                }
                else
                {
                    txtCXPSFee.Text = "0";
                }
            }
            else
            {
                txtCXPSFee.Text = "0";
            }
        }

        /// <summary>
        /// Marks the form as priced and recomputes the carriage total and billed amount. With
        /// IsEndIsnull true and no end station, it shows a tip and returns without setting IsSet or
        /// summing.
        /// </summary>
        private void SetPrice(bool IsEndIsnull)
        {
            if (IsEndIsnull)
            {
                if (txtEndStation_New.EditValue == null || txtEndStation_New.EditValue.ToString() == "")
                {
                    MessageDxUtil.ShowTips("请选择到达站");
                    return;
                }
            }
            // Once set, IsSet lets later weight and bulk edits reprice automatically.
            IsSet = true;
            SumYFHJ();
            SumBDYS();
        }

        /// <summary>
        /// A transport type change refreshes cost and tax. It reprices only when an end station
        /// already exists, passing false so no prompt can appear.
        /// </summary>
        private void txtTransType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtTransType.EditValue != null)
            {
                SetCostValue();
                SumSJ();
                if (txtEndStation_New.EditValue != null && txtEndStation_New.EditValue.ToString() != "")
                {
                    SetPrice(false);
                }
            }
        }

        /// <summary>
        /// A numeric weight first calls SetCarriageValueEnable(false). Repricing follows only after
        /// IsSet is on, and that call prompts if the end station is missing.
        /// </summary>
        private void txtWeight_EditValueChanged(object sender, EventArgs e)
        {
            if (ValidateUtil.IsDecimal(txtWeight.Text) || ValidateUtil.IsNumber(txtWeight.Text))
            {
                SetCarriageValueEnable(false);
                if (IsSet)
                {
                    SetPrice(true);
                }
            }
        }

        /// <summary>
        /// Applies the same disable-and-reprice steps as the weight handler, under the same
        /// txtWeight test.
        /// </summary>
        private void txtBulk_EditValueChanged(object sender, EventArgs e)
        {
            if (ValidateUtil.IsDecimal(txtWeight.Text) || ValidateUtil.IsNumber(txtWeight.Text))
            {
                SetCarriageValueEnable(false);
                if (IsSet)
                {
                    SetPrice(true);
                }
            }
        }

        /// <summary>
        /// Sets txtSubCity_New's filter properties from the login user and bill type, and calls
        /// BindData last so the binding runs with them applied.
        /// </summary>
        private void BindEndStation()
        {
            // CustomIsVirtual is set to "1" only for billType "1" with isWeChat "2".
            if (billType == "1" && isWeChat == "2")
            {
                txtSubCity_New.CustomIsVirtual = "1";
            }
            txtSubCity_New.CustomIsValid = "1";
            txtSubCity_New.KPStationID = LoginUserInfo.StationID;
            txtSubCity_New.ArriveStationID = LoginUserInfo.ArriveStations;
            // Users whose CannotOutSide is "1" get CustomIsOutSide "0".
            if (LoginUserInfo.CannotOutSide == "1")
            {
                txtSubCity_New.CustomIsOutSide = "0";
            }
            txtSubCity_New.BindData();
        }

        /// <summary>
        /// Maps a station name to its ID among valid, non-back-bill rows of CityListDataTable. No
        /// match or several matches clear the selector value instead of picking one.
        /// </summary>
        private void SetEndStationValue(string value)
        {
            DataRow[] rows = CityListDataTable.Select("StationName='" + EscapeSqlValue(value) + "' and IsValid='1' and IsBackBill='0'");
            if (rows.Length == 1)
            {
                txtSubCity_New.CustomStationValue = rows[0]["StationID"].ToString();
            }
            else
            {
                txtSubCity_New.CustomStationValue = "";
            }
        }

        /// <summary>
        /// Looks up by station ID and sets both txtEndStation_New and the selector so they agree.
        /// Both are cleared unless exactly one row matches.
        /// </summary>
        private void SetEndStationValueForWX(string value)
        {
            DataRow[] rows = CityListDataTable.Select("StationID='" + EscapeSqlValue(value) + "' and IsValid='1' and IsBackBill='0'");
            if (rows.Length == 1)
            {
                txtEndStation_New.EditValue = rows[0]["StationID"].ToString();
                txtSubCity_New.CustomStationValue = rows[0]["StationID"].ToString();
            }
            else
            {
                txtEndStation_New.EditValue = "";
                txtSubCity_New.CustomStationValue = "";
            }
        }

        /// <summary>
        /// Address labels are cleared first, so each selection shows only its own transfer or
        /// direct address.
        /// </summary>
        private void CheckEndStationValid()
        {
            lblAddr1.Text = lblAddr2.Text = lblAddr3.Text = "";
            string stationValue = txtSubCity_New.CustomStationValue;
            // An empty selection takes the final else branch, which clears the end station and its
            // labels and returns focus to the selector.
            if (stationValue != "")
            {
                // txtBelong gets the station's BelongHQ. The end station becomes its
                // BelongStationID, or the station itself when that is empty, so a sub-city
                // resolves to its parent station.
                txtBelong.EditValue = GetFatherStationCode(stationValue, "-1");
                txtEndStation_New.EditValue = GetFatherStationCode(stationValue, "");
                string endStationID = txtEndStation_New.EditValue.ToString();
                CityListInfo city = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + EscapeSqlValue(endStationID) + "'");
                // An end station missing from the city list is cleared and focus returns, and
                // every other field keeps its earlier value.
                if (city == null)
                {
                    txtEndStation_New.EditValue = "";
                    txtSubCity_New.Focus();
                    return;
                }

                // These destination flags are stored in fields, and CalPSFee later reads
                // eIsSupportPS.
                eIsSupportPS = city.EIsSupportPS;
                eMustTFPSF = city.EMustTFPSF;
                // For a non-empty ID the collection label changes only when the destination
                // differs from a non-empty endsta. Leaving an IsDHDS station for one without it
                // turns the label red "不代收", and staying with IsDHDS restores black "代收款".
                if (!string.IsNullOrEmpty(ID))
                {
                    CityListInfo oldCity = new CityListInfo();
                    if (endsta != endStationID && endsta != "")
                    {
                        oldCity = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + EscapeSqlValue(endsta) + "'");
                        if (oldCity.IsDHDS == "1")
                        {
                            if (city.IsDHDS != "1")
                            {
                                lblDSKTitle.ForeColor = Color.Red;
                                lblDSKTitle.Text = "不代收";
                            }
                            else
                            {
                                lblDSKTitle.ForeColor = Color.Black;
                                lblDSKTitle.Text = "代收款";
                            }
                        }
                        else
                        {
                            if (city.IsDHDS == "1")
                            {
                                ControlCommision(city.StationID);
                            }
                            else
                            {
                                lblDSKTitle.ForeColor = Color.Red;
                                lblDSKTitle.Text = "不代收";
                            }
                        }
                    }
                }
                else
                {
                    // Without an ID, IsDHDS chooses between ControlCommision and the red label.
                    // Delivery type defaults to "区域派送" when the city has EMustPSF "1", both sides
                    // are inside, the selection is the end station itself, and the login station
                    // supports delivery.
                    if (city.IsDHDS == "1")
                    {
                        ControlCommision(city.StationID);
                    }
                    else
                    {
                        lblDSKTitle.ForeColor = Color.Red;
                        lblDSKTitle.Text = "不代收";
                    }
                    if (city.EMustPSF == "1" && LoginUserInfo.IsOutSide == "0" && city.IsOutSide == "0" && city.StationName == txtSubCity_New.Text && LoginUserInfo.SIsSupportPS == "1")
                    {
                        txtDeliverType.Text = "区域派送";
                    }
                }
                // Repricing runs before labEndStationIsOutside is updated below, so SumYFHJ in
                // this pass still sees the previous destination's outside flag.
                SetPrice(false);
                if (!IsSet)
                {
                    txtSubCity_New.Focus();
                }
                EndCZLF = city.EndCZLF;
                cityIsDHDS = city.IsDHDS;
                labEndStationIsOutside.Text = city.IsOutSide;
                lblStationMemo2.Text = city.StationMemo;
                // Distance shows only when above 10, in whole kilometres: 12.6 formats as "13",
                // giving "13公里".
                lblDistance.Text = city.Distance > 10 ? city.Distance.ToString("f0").ToInt32(0) + "公里" : "";
                lblTimeLimitLeftGoods.Text = city.TimeLimitLeftGoods != "" ? "发车时间:" + city.TimeLimitLeftGoods : "";
                lblTransType.Text = "直达";

                // A selection that differs from its end station is a sub-city and is shown as a
                // transfer; otherwise the direct-route branch applies.
                if (stationValue != endStationID)
                {
                    List<SubCityInfo> subCities = CallerFactory<ISubCityService>.Instance.Find("StationID='" + EscapeSqlValue(stationValue) + "'");
                    if (subCities.Count > 0)
                    {
                        // Only the first SubCity record for the ID is used.
                        SubCityInfo subCity = subCities[0];
                        lblStationMemo2.Text = subCity.TipInfo;
                        lblDistance.Text = "";
                        subcityIsDHDS = subCity.IsDHDS;
                        lblTransType.Text = "中转";
                        // SubCityType "1" shows "一转", and any other value shows "二转".
                        lblTransType.Text = subCity.SubCityType == "1" ? "一转" : "二转";
                        // Fetches up to three active transfer company addresses for this end
                        // station and sub-city. lblT3 is visible only when exactly three come
                        // back.
                        string sql = "SELECT top 3 A.[ADDRESS] FROM  TM_SUBTRANSFERCOMPANY AS A LEFT JOIN DBO.TM_CITYLIST AS B ON A.BELONGHQ=B.STATIONID WHERE   (1=1)  AND A.ISVALID  =  '1' AND A.BELONGSTATIONID  =  '"
                            + EscapeSqlValue(txtEndStation_New.EditValue.ToString()) + "' and SubCity='" + EscapeSqlValue(txtSubCity_New.CustomStationValue) + "'";
                        DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                        if (dt.Rows.Count == 1)
                        {
                            lblAddr1.Text = "中转地址1：" + dt.Rows[0]["Address"].ToString();
                            lblT3.Visible = false;
                            lblAddr2.Text = lblAddr3.Text = "";
                        }
                        else if (dt.Rows.Count == 2)
                        {
                            lblAddr1.Text = "中转地址1：" + dt.Rows[0]["Address"].ToString();
                            lblAddr2.Text = "中转地址2：" + dt.Rows[1]["Address"].ToString();
                            lblT3.Visible = false;
                            lblAddr3.Text = "";
                        }
                        else if (dt.Rows.Count == 3)
                        {
                            lblT3.Visible = true;
                            lblAddr1.Text = "中转地址1：" + dt.Rows[0]["Address"].ToString();
                            lblAddr2.Text = "中转地址2：" + dt.Rows[1]["Address"].ToString();
                            lblAddr3.Text = "中转地址3：" + dt.Rows[2]["Address"].ToString();
                        }
                        else
                        {
                            lblAddr1.Text = lblAddr2.Text = lblAddr3.Text = "";
                        }

                        // A black label means collection is still allowed, and a sub-city with
                        // IsDHDS "0" turns it off. A red label goes back to black only when both
                        // city and sub-city have IsDHDS "1".
                        if (lblDSKTitle.ForeColor == Color.Black)
                        {
                            if (subCity.IsDHDS == "0")
                            {
                                lblDSKTitle.ForeColor = Color.Red;
                                lblDSKTitle.Text = "不代收";
                            }
                        }
                        else
                        {
                            if (cityIsDHDS == "1" && subcityIsDHDS == "1")
                            {
                                lblDSKTitle.ForeColor = Color.Black;
                                lblDSKTitle.Text = "代收款";
                            }
                        }
                        if (subCity.AllowWaitInform == "1")
                        {
                            txtISWaitInform.Enabled = true;
                        }
                        // The limit shows only while collection is allowed and the limit is
                        // positive. subcityLimitCommision keeps it as whole-number text, or ""
                        // otherwise.
                        if (lblDSKTitle.ForeColor == Color.Black && subCity.LimitCommision > 0)
                        {
                            lblLimitCommision.Visible = true;
                            lblLimitCommision.Text = "限额" + subCity.LimitCommision.ToString("f0");
                            subcityLimitCommision = subCity.LimitCommision.ToString("f0");
                        }
                        else
                        {
                            lblLimitCommision.Visible = false;
                            subcityLimitCommision = "";
                        }
                        // Transfer distance adds both legs and shows when the sum is above 10; for
                        // example 8 + 5 shows "13公里" although neither leg alone would.
                        if (city.Distance + subCity.Distance > 10)
                        {
                            lblDistance.Text = (city.Distance + subCity.Distance).ToString("f0") + "公里";
                        }
                    }
                    else
                    {
                        // Without a SubCity record, the transfer label is cleared, wait-inform is
                        // disabled and unchecked, and the limit is hidden.
                        lblTransType.Text = "";
                        txtISWaitInform.Enabled = false;
                        txtISWaitInform.Checked = false;
                        lblLimitCommision.Visible = false;
                        subcityLimitCommision = "";
                    }

                    // The route from the login station to the end station supplies ZZFPType for
                    // transfers. A missing route sets IsAllowYJ to "0" and leaves
                    // StartStationCostFPType unchanged.
                    string routerCondition = "SStation='" + EscapeSqlValue(LoginUserInfo.StationID) + "' and EStation='" + EscapeSqlValue(txtEndStation_New.EditValue.ToString()) + "'";
                    RouterSiteToSiteInfo router = CallerFactory<IRouterSiteToSiteService>.Instance.FindSingle(routerCondition);
                    if (router != null)
                    {
                        StartStationCostFPType = router.ZZFPType;
                        IsAllowYJ = router.IsAllowYJ;
                    }
                    else
                    {
                        IsAllowYJ = "0";
                    }
                }
                else
                {
                    // A direct route shows the city's Address and Tel2, enables wait-inform from
                    // the city's own flag, and takes ZDFPType from the route instead.
                    lblAddr1.Text = "地址：" + city.Address + "[" + city.Tel2 + "]";
                    if (city.AllowWaitInform == "1")
                    {
                        txtISWaitInform.Enabled = true;
                    }
                    else
                    {
                        txtISWaitInform.Enabled = false;
                        txtISWaitInform.Checked = false;
                    }
                    lblLimitCommision.Visible = false;
                    subcityLimitCommision = "";

                    string routerCondition = "SStation='" + EscapeSqlValue(LoginUserInfo.StationID) + "' and EStation='" + EscapeSqlValue(txtEndStation_New.EditValue.ToString()) + "'";
                    RouterSiteToSiteInfo router = CallerFactory<IRouterSiteToSiteService>.Instance.FindSingle(routerCondition);
                    if (router != null)
                    {
                        StartStationCostFPType = router.ZDFPType;
                        IsAllowYJ = router.IsAllowYJ;
                    }
                    else
                    {
                        IsAllowYJ = "0";
                    }
                }
            }
            else
            {
                txtEndStation_New.EditValue = "";
                lblStationMemo2.Text = lblDistance.Text = "";
                lblTimeLimitLeftGoods.Text = "";
                txtISWaitInform.Enabled = false;
                txtISWaitInform.Checked = false;
                lblLimitCommision.Visible = false;
                subcityLimitCommision = "";
                labEndStationIsOutside.Text = "";
                txtSubCity_New.Focus();
            }
        }

        /// <summary>
        /// Returns BelongHQ when stype is "-1", and otherwise the BelongStationID parent, or the
        /// station's own ID when it has none. Returns "" unless exactly one CityDT row matches
        /// Code.
        /// </summary>
        private string GetFatherStationCode(string Code, string stype)
        {
            string result = "";
            DataRow[] rows = CityDT.Select("stationid='" + EscapeSqlValue(Code) + "'");
            if (rows.Length == 1)
            {
                if (stype == "-1")
                {
                    result = rows[0]["BelongHQ"].ToString();
                }
                else if (rows[0]["BelongStationID"].ToString() == "")
                {
                    result = rows[0]["StationID"].ToString();
                }
                else
                {
                    result = rows[0]["BelongStationID"].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// On a bill with an ID, a start station change reprices. On a new bill with billType "0",
        /// it calls SetCarriageValueEnable(true).
        /// </summary>
        private void labStartStationID_TextChanged(object sender, EventArgs e)
        {
            if (labStartStationID.Text != "" && !string.IsNullOrEmpty(ID))
            {
                SetPrice(false);
            }
            if (billType == "0" && labStartStationID.Text != "" && string.IsNullOrEmpty(ID))
            {
                SetCarriageValueEnable(true);
            }
        }

        /// <summary>
        /// BF is part of the carriage total, the billed amount and the tax base, so all three sums
        /// rerun.
        /// </summary>
        private void labBFValue_TextChanged(object sender, EventArgs e)
        {
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }

        /// <summary>
        /// SHF edits rerun the same three sums, and non-numeric text skips them.
        /// </summary>
        private void txtSHFValue_EditValueChanged(object sender, EventArgs e)
        {
            if (!ValidateUtil.IsNumber(txtSHFValue.Text))
            {
                return;
            }
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }

        private void txtFreightValue_EditValueChanged(object sender, EventArgs e)
        {
            if (!ValidateUtil.IsNumber(txtFreightValue.Text))
            {
                return;
            }
            SetBF();
        }

        /// <summary>
        /// When LoginUserInfo.MustBF and bHYMustBF are both true, txtFreightValue mirrors
        /// txtCommision before SetBF runs.
        /// </summary>
        private void txtCommision_EditValueChanged(object sender, EventArgs e)
        {
            if (!ValidateUtil.IsNumber(txtCommision.Text))
            {
                return;
            }
            if (LoginUserInfo.MustBF && bHYMustBF)
            {
                txtFreightValue.Text = txtCommision.Text;
            }
            SetBF();
        }

        /// <summary>
        /// An empty or zero piece count becomes 1, and the print count copies it. A barcode minimum
        /// of 0 hides lblMinNum, while any other value only updates its text.
        /// </summary>
        private void txtFreightNum_Leave(object sender, EventArgs e)
        {
            if (txtFreightNum.Text == "" || txtFreightNum.Text == "0")
            {
                txtFreightNum.Text = "1";
            }
            SetXXFValue();
            txtPrintNum.Text = txtFreightNum.Text;
            int minNum = CallerFactory<ICommonFunctionService>.Instance.GetBarcodeMinNum(txtFreightNum.Text.Trim());
            if (minNum == 0)
            {
                lblMinNum.Text = "0";
                lblMinNum.Visible = false;
            }
            else
            {
                lblMinNum.Text = minNum.ToString();
            }
            // SetCostValue runs last, so it sees the final piece count.
            SetCostValue();
        }

        /// <summary>
        /// Runs the full chain in dependency order: CalPSFee writes txtPSFee and txtCXPSFee first,
        /// and SumBDYS and SumSJ then read them.
        /// </summary>
        private void txtCarriage_Leave(object sender, EventArgs e)
        {
            if (txtCarriage.Text == "")
            {
                txtCarriage.Text = "0";
            }
            SetXXFValue();
            CalPSFee();
            SumYFHJ();
            SumBDYS();
            SumSJ();
            SetBackSFeeLable();
        }

        /// <summary>
        /// Empty amount boxes become "0" on leave, so later parsing and display never see a blank.
        /// </summary>
        private void txtSHFValue_Leave(object sender, EventArgs e)
        {
            if (txtSHFValue.Text == "")
            {
                txtSHFValue.Text = "0";
            }
        }

        private void txtCommision_Leave(object sender, EventArgs e)
        {
            if (txtCommision.Text == "")
            {
                txtCommision.Text = "0";
            }
        }

        /// <summary>
        /// A lone "." is treated as empty and also becomes "0".
        /// </summary>
        private void txtXXFValue_Leave(object sender, EventArgs e)
        {
            if (txtXXFValue.Text == "." || txtXXFValue.Text == "")
            {
                txtXXFValue.Text = "0";
            }
        }

        /// <summary>
        /// An empty value becomes "0" without recalculating. Any other text reruns the total,
        /// billed amount and tax.
        /// </summary>
        private void txtFreightValue_Leave(object sender, EventArgs e)
        {
            if (txtFreightValue.Text == "")
            {
                txtFreightValue.Text = "0";
            }
            else
            {
                SumYFHJ();
                SumBDYS();
                SumSJ();
            }
        }
    }
}
