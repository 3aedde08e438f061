/*
 * Handles the field events of a freight bill entry form and recomputes the bill's charges as the
 * user edits it. The destination, piece count, weight, volume and transport type feed
 * SetCostValue, which asks the common function service for the cost and discounted prices.
 * Carriage, delivery type and sub-city feed CalPSFee, while commission and declared value feed
 * SetBF, and most edits end by calling SumYFHJ, SumBDYS and SumSJ. Station rows are looked up in
 * CityListDataTable, and the sending member's row in dtMemberSend, when present, overrides station
 * settings for rebates and urgent dispatch. Fields such as endstationid, eIsSupportPS, point,
 * strCurSHRAddress and OrderID carry state between handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BMap.NET.WindowsForm;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.UI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 开单界面的事件与计算（设计器接上的处理方法）。与 FrmLineOrderBillAdd2023、
    /// FrmFreightBillEditAutoPreNew2023 中同名的方法做法相同。
    /// </summary>
    public partial class FrmFreightBillEditAuto2023 : BaseEditFormMY
    {
        #region 到达站
        /// <summary>
        /// 绑定到达站（开票网点可开往的网点）
        /// </summary>
        private void BindEndStation()
        {
            // The virtual-station filter is turned on only for bill type "1" together with
            // isWeChat "2"; every other combination leaves CustomIsVirtual as it was.
            if (billType == "1" && isWeChat == "2")
            {
                txtSubCity_New.CustomIsVirtual = "1";
            }
            // All filters are set before BindData runs. The bound list is limited to valid
            // stations reachable from the login station, and to non-outside stations when
            // CannotOutSide is "1".
            txtSubCity_New.CustomIsValid = "1";
            txtSubCity_New.KPStationID = LoginUserInfo.StationID;
            txtSubCity_New.ArriveStationID = LoginUserInfo.ArriveStations;
            if (LoginUserInfo.CannotOutSide == "1")
            {
                txtSubCity_New.CustomIsOutSide = "0";
            }
            txtSubCity_New.BindData();
        }

        /// <summary>
        /// 按网点名称选中收货网点（名称须唯一）
        /// </summary>
        private void SetEndStationValue(string value)
        {
            // Only a name matching exactly one valid, non-return-bill row is accepted; zero or
            // several matches clear the station value, so an ambiguous name never picks a station.
            // The name goes through EscapeSqlValue before it is placed in the filter text.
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

        private void txtSubCity_New_OnEditValueChanged(object sender, EventArgs e)
        {
            // The chosen receiving station is the destination the bill is priced to.
            if (txtSubCity_New.CustomStationValue != "")
            {
                // An empty station value leaves the current destination untouched.
                txtEndStation_New.EditValue = txtSubCity_New.CustomStationValue;
            }
        }

        private void txtSubCity_New_Leave(object sender, EventArgs e)
        {
            // A name typed without picking from the list is resolved here.
            if (txtSubCity_New.CustomStationValue == "" && txtSubCity_New.Text.Trim() != "")
            {
                SetEndStationValue(txtSubCity_New.Text.Trim());
            }
        }

        private void txtEndStation_New_EditValueChanged(object sender, EventArgs e)
        {
            if (txtEndStation_New.EditValue != null)
            {
                // endstationid holds the previously selected destination. subcityIsDHDS is set to
                // "1" only when a non-empty earlier destination is replaced by a different one, so
                // the first selection never sets it.
                if (endstationid != "")
                {
                    if (endstationid != txtEndStation_New.EditValue.ToString())
                    {
                        subcityIsDHDS = "1";
                    }
                }
                endstationid = txtEndStation_New.EditValue.ToString();
                // The destination's own settings, as DisplayData reads them for a stored bill.
                DataRow[] rows = CityListDataTable.Select("StationID='" + EscapeSqlValue(endstationid) + "'");
                if (rows.Length > 0)
                {
                    // When the station is missing from CityListDataTable, the label and the two
                    // support flags keep the values left by the previous destination.
                    labEndStationIsOutside.Text = rows[0]["IsOutSide"].ToString();
                    eIsSupportPS = rows[0]["EIsSupportPS"].ToString();
                    eMustTFPSF = rows[0]["EMustTFPSF"].ToString();
                }
                // Prices are refreshed first, then the urgent-dispatch option is re-evaluated for
                // the new destination.
                SetCostValue();
                SetIsQuickSend();
            }
        }

        private void labStartStationID_TextChanged(object sender, EventArgs e)
        {
            // Prices are reset only once ID holds a value and the start station is known.
            // SetPrice(false) skips the destination check, so no prompt appears here.
            if (labStartStationID.Text != "" && !string.IsNullOrEmpty(ID))
            {
                SetPrice(false);
            }
        }
        #endregion

        #region 价格、保费、派送费
        /// <summary>
        /// 设置价格
        /// </summary>
        private void SetPrice(bool IsEndIsnull)
        {
            // With true, a missing destination stops the method with a prompt before IsSet is
            // touched; with false the sums always run.
            if (IsEndIsnull)
            {
                if (txtEndStation_New.EditValue == null || txtEndStation_New.EditValue.ToString() == "")
                {
                    MessageDxUtil.ShowTips("请选择到达站");
                    return;
                }
            }
            IsSet = true;
            SumYFHJ();
            SumBDYS();
        }

        /// <summary>
        /// 成本价与折后价
        /// </summary>
        private void SetCostValue()
        {
            string startstation = labStartStationID.Text;
            string endstation = txtEndStation_New.EditValue != null ? txtEndStation_New.EditValue.ToString() : "";
            // When the sub-city text equals the destination text, the bill goes to the station
            // itself and an empty sub-city is passed to the cost service.
            string subcity = txtSubCity_New.Text == txtEndStation_New.Text ? "" : txtSubCity_New.Text;
            string billproperty = "2";
            // A blank piece count is priced as one piece.
            string freightnum = txtFreightNum.Text.Trim() == "" ? "1" : txtFreightNum.Text.Trim();
            // The outputs are cleared first. With no destination, or a null result from the
            // service, the boxes stay blank and costinfo stays a fresh empty CostInfo.
            txtCostFee.Text = "";
            txtDZJ.Text = "";
            txtDZJ.Visible = false;
            costinfo = new CostInfo();
            if (billproperty != "1")
            {
                string idcard = txtSCardNum.Text.Trim();
                decimal weight = txtWeight.Text.ToDecimal(0);
                decimal bulk = txtBulk.Text.ToDecimal(0);
                string isjs = "0";
                string isbf = "0";
                string corpid = "0";
                if (endstation != "")
                {
                    costinfo = CallerFactory<ICommonFunctionService>.Instance.CalulateCost(startstation, endstation, subcity, idcard, weight, bulk, isjs, billproperty,
                    freightnum, txtISBackTicket.Checked, this.LoginUserInfo.FullName, isbf, corpid, txtTransType.Text,
                    txtSpecialGoodsType.EditValue.ToString(), "false");

                    if (costinfo != null)
                    {
                        // The discounted price box becomes visible only when it differs from the
                        // cost price and cbDisplay is checked; its text is filled either way.
                        if (costinfo.CBJ != costinfo.DZJ)
                        {
                            if (cbDisplay.Checked) txtDZJ.Visible = true;
                        }
                        // Both prices are rounded to two places with halves away from zero, so
                        // 12.345 becomes 12.35.
                        txtDZJ.Text = Math.Round(costinfo.DZJ, 2, MidpointRounding.AwayFromZero).ToString();
                        // CalPSFee reads this box back by stripping the label text, so the prefix
                        // written here and the parsing there must change together.
                        txtCostFee.Text = "成本价 " + Math.Round(costinfo.CBJ, 2, MidpointRounding.AwayFromZero).ToString();
                        txtBalanceWeight.Text = costinfo.BalanceWeight.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 保费
        /// </summary>
        private void SetBF()
        {
            bool mustbf = this.LoginUserInfo.MustBF;
            //会员找保费，或者会员账户需要找保费
            if (this.LoginUserInfo.MustBF && !bHYMustBF)
            {
                // The user-level requirement counts only when bHYMustBF is also set; MustBF alone
                // is switched off here.
                mustbf = false;
            }

            // The premium is the declared value per thousand times the rate: a value of 5000 at
            // rate 3 gives 15.
            decimal result = txtFreightValue.Text.ToDecimal(0) / 1000 * txtBFRate.Text.ToDecimal(0);
            if (!mustbf)
            {
                // Without the requirement, a positive premium shows "1" when the commission is
                // positive and its ceiling otherwise, and a zero premium shows "0".
                if (result > 0)
                    labBFValue.Text = txtCommision.Text.ToDecimal(0) > 0 ? "1" : Math.Ceiling(result).ToString();
                else
                {
                    labBFValue.Text = "0";
                }
            }
            else
            {
                // With the requirement, a zero premium is raised to 1, so this branch never shows
                // 0.
                if (result == 0)
                    result = 1;
                //长途系统 佣金大于0时 保费1
                labBFValue.Text = txtCommision.Text.ToDecimal(0) > 0 ? "1" : Math.Ceiling(result).ToString();
            }

            //保费值大于佣金是的时候 取保费值向上取整
            if (txtFreightValue.Text.ToDecimal(0) > txtCommision.Text.ToDecimal(0))
            {
                // This last rule overrides both branches. Whenever the declared value exceeds the
                // commission, the label shows the rounded-up premium: value 2000, rate 2.5 and
                // commission 0 give "5".
                labBFValue.Text = Math.Ceiling(result).ToString();
            }
        }

        /// <summary>
        /// 区域派送费与城乡派送费
        /// </summary>
        private void CalPSFee()
        {
            // isInside is "1" only when both start and end stations are flagged "0" for outside;
            // anything else, including blank labels, counts as "2".
            string isInside = (labStartStationIsOutside.Text == "0" && labEndStationIsOutside.Text == "0") ? "1" : "2";
            // The area delivery fee applies only when the bill goes to the station itself, with no
            // separate sub-city, on an inside route that has a destination.
            if (txtSubCity_New.Text == txtEndStation_New.Text && isInside == "1" && txtEndStation_New.EditValue != null && txtEndStation_New.EditValue.ToString() != "")
            {
                DataRow[] rows = CityListDataTable.Select("StationID='" + EscapeSqlValue(txtEndStation_New.EditValue.ToString()) + "'");
                decimal ratio = rows.Length > 0 ? rows[0]["PSFeeRatio"].ToString().ToDecimal(0) : 0;
                // When both the login user and the destination row have SType 1, the ratio comes
                // from PSFeeRatioZZ instead.
                if (rows.Length > 0 && LoginUserInfo.SType == 1 && rows[0]["SType"].ToString() == "1")
                {
                    ratio = rows[0]["PSFeeRatioZZ"].ToString().ToDecimal(0);
                }
                // The fee also needs both the destination and the login station to support
                // delivery, and the delivery type must be the one named here.
                if (ratio > 0 && eIsSupportPS == "1" && LoginUserInfo.SIsSupportPS == "1" && txtDeliverType.Text == "区域派送")
                {
                    // The fee is carriage times the ratio, rounded to whole units, with the
                    // station's start price as a minimum. Carriage 200 at ratio 0.05 gives 10,
                    // which a start price of 15 raises to 15.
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

            // The town delivery fee is computed only for a sub-city that differs from the
            // destination. Without a destination or a matching sub-city record it is zero.
            if (txtEndStation_New.EditValue == null)
            {
                txtCXPSFee.Text = "0";
            }
            else if (isInside == "1" && txtSubCity_New.Text != txtEndStation_New.Text)
            {
                SubCityInfo subCity = CallerFactory<ISubCityService>.Instance.FindSingleByValues("BelongStationID=@p0 and SubCityName=@p1", txtEndStation_New.EditValue.ToString(), txtSubCity_New.Text);
                if (subCity != null)
                {
                    // Inside routes charge carriage times the sub-city ratio, rounded up, with the
                    // sub-city start price as a minimum. Carriage 200 at 0.03 gives 6, which a
                    // start price of 10 raises to 10.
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
                // Outside routes charge from the cost price instead, read back from txtCostFee
                // after removing its label text. A box left blank by SetCostValue parses as 0.
                decimal costFee = txtCostFee.Text.Replace("成本价", "").Trim(':').Trim().ToDecimal(0);
                SubCityInfo subCity = CallerFactory<ISubCityService>.Instance.FindSingleByValues("BelongStationID=@p0 and SubCityName=@p1", txtEndStation_New.EditValue.ToString(), txtSubCity_New.Text);
                if (subCity != null)
                {
                    // A cost of 80 at ratio 0.1 gives 80 × 1.5 × 0.1 = 12, after which the
                    // start-price minimum still applies.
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
        #endregion

        #region 回扣（信息费）、急发
        /// <summary>
        /// 回扣的来源：寄件会员（允许回扣且本站在其回扣网点内）优先，否则起运站。
        /// 返回 {回扣方式, 单价, 比率}；回扣方式 0 无、1 按件、2 手工、3 百分比。
        /// </summary>
        private string[] GetDiscountSetting()
        {
            // The sending member's settings win when the member allows rebates and the start
            // station appears in its rebate station list; otherwise the start station's own row
            // decides.
            if (dtMemberSend != null && dtMemberSend.Rows.Count > 0)
            {
                DataRow m = dtMemberSend.Rows[0];
                if (m["IfDiscount"].ToString() == "1" && m["DiscountStationIDs"].ToString().IndexOf(labStartStationID.Text) >= 0 && labStartStationID.Text != "")
                {
                    return new string[] { m["DiscountType"].ToString(), m["DiscountPrice"].ToString(), m["DiscountRate"].ToString() };
                }
            }
            DataRow[] rows = CityListDataTable.Select("StationID='" + EscapeSqlValue(labStartStationID.Text) + "'");
            if (rows.Length > 0 && rows[0]["IfDiscount"].ToString() == "1")
            {
                return new string[] { rows[0]["DiscountType"].ToString(), rows[0]["DiscountPrice"].ToString(), rows[0]["DiscountRate"].ToString() };
            }
            // With neither source enabled, type "0" is returned, which SetXXFValue and
            // SetXXFValueEnabled treat as no rebate.
            return new string[] { "0", "0", "0" };
        }

        /// <summary>
        /// 只有“手工”回扣可以手输信息费；“无”回扣时清零。
        /// </summary>
        private void SetXXFValueEnabled()
        {
            string type = GetDiscountSetting()[0];
            // The box is editable only for the manual type. For per-piece and percentage types it
            // stays disabled because SetXXFValue overwrites it.
            txtXXFValue.Enabled = type == "2";
            // A blank type string counts as no rebate as well.
            if (type == "0" || type == "")
            {
                txtXXFValue.Text = "0";
            }
        }

        /// <summary>
        /// 计算信息费：按件 = 单价×件数，百分比 = 运费×比率；手工保持录入值。
        /// </summary>
        private void SetXXFValue()
        {
            // The settings are read again on every call, so a changed member or start station
            // takes effect on the next piece-count or carriage edit.
            string[] setting = GetDiscountSetting();
            switch (setting[0])
            {
                case "1":
                    // For the per-piece type, a price of 2 and 5 pieces give 10, rounded to whole
                    // units with halves away from zero.
                    txtXXFValue.Text = Math.Round(setting[1].ToDecimal(0) * txtFreightNum.Text.ToDecimal(0), 0, MidpointRounding.AwayFromZero).ToString();
                    break;
                case "2":
                    // For the manual type, the value the user typed is kept and only a blank box
                    // is filled with 0.
                    if (txtXXFValue.Text.Trim() == "") txtXXFValue.Text = "0";
                    break;
                case "3":
                    // For the percentage type, carriage 300 at rate 0.05 gives 15.
                    txtXXFValue.Text = Math.Round(txtCarriage.Text.ToDecimal(0) * setting[2].ToDecimal(0), 0, MidpointRounding.AwayFromZero).ToString();
                    break;
                default:
                    txtXXFValue.Text = "0";
                    break;
            }
        }

        /// <summary>
        /// 急发：起运站支持发急件、到达站支持收急件，或寄件会员支持发往该到达站的急件。
        /// </summary>
        private void SetIsQuickSend()
        {
            bool allow = false;
            // Without a destination the option is always disabled.
            string end = txtEndStation_New.EditValue == null ? "" : txtEndStation_New.EditValue.ToString();
            if (end != "")
            {
                DataRow[] starts = CityListDataTable.Select("StationID='" + EscapeSqlValue(labStartStationID.Text) + "'");
                DataRow[] ends = CityListDataTable.Select("StationID='" + EscapeSqlValue(end) + "'");
                // The station route needs both rows and both flags. The member route below is
                // checked on its own, and either route enables the option.
                if (starts.Length > 0 && ends.Length > 0 && starts[0]["SSupportFastest"].ToString() == "1" && ends[0]["ESupportFastest"].ToString() == "1")
                {
                    allow = true;
                }
                // Columns.Contains guards member tables that lack the IsSupportFastest column;
                // such tables never enable the option.
                if (dtMemberSend != null && dtMemberSend.Rows.Count > 0 && dtMemberSend.Columns.Contains("IsSupportFastest")
                    && dtMemberSend.Rows[0]["IsSupportFastest"].ToString() == "1"
                    && dtMemberSend.Rows[0]["SupportFastestStationIDs"].ToString().IndexOf(end) >= 0)
                {
                    allow = true;
                }
            }
            // Disabling also unchecks the box, so a bill never keeps an urgent flag that its new
            // route does not allow.
            txtIsQuickSend.Enabled = allow;
            if (!allow)
            {
                txtIsQuickSend.Checked = false;
            }
        }

        /// <summary>
        /// 黑名单对代收款的限制：收货人是黑名单且不代收返回 "1"，发货人是黑名单且不代收或不保价返回 "2"，
        /// 否则返回 "" 并显示“代收款”。
        /// </summary>
        private string ControlCommision(string endstation)
        {
            downLoad dl = new downLoad();
            if (txtEPhone.Text.Trim() != "")
            {
                // The receiver is checked first, against the given destination station, and a
                // match returns "1" without looking at the sender.
                DataTable dtE = dl.GetReceiverInfo("到货", txtEPhone.Text.Trim(), endstation);
                if (dtE.Rows.Count > 0 && dtE.Rows[0]["IsBlackList"].ToString() == "1" && dtE.Rows[0]["IsCommision"].ToString() == "1")
                {
                    this.lblDSKTitle.ForeColor = Color.Red;
                    lblDSKTitle.Text = "不代收";
                    return "1";
                }
            }
            if (txtSPhone.Text.Trim() != "")
            {
                // The sender is looked up by phone at the start station. A blacklisted sender
                // blocks collection when either its IsCommision or its IsBFValue flag is "1".
                DataTable dtS = dl.GetReceiverInfo("发货", txtSPhone.Text.Trim(), labStartStationID.Text);
                if (dtS.Rows.Count > 0 && dtS.Rows[0]["IsBlackList"].ToString() == "1"
                    && (dtS.Rows[0]["IsCommision"].ToString() == "1" || dtS.Rows[0]["IsBFValue"].ToString() == "1"))
                {
                    this.lblDSKTitle.ForeColor = Color.Red;
                    lblDSKTitle.Text = "不代收";
                    return "2";
                }
            }
            // Neither lookup matched, or both phones were blank, so the label is reset to its
            // normal black text.
            this.lblDSKTitle.ForeColor = Color.Black;
            lblDSKTitle.Text = "代收款";
            return "";
        }
        #endregion

        #region 收货地址与派送区域
        /// <summary>
        /// "1:" 收货地址在到达站的派送区域内；"2:" 不在；"0:" 没有坐标或到达站没有设派送区域。
        /// </summary>
        private string IsOverDeliverRegion()
        {
            // A point at exactly (0, 0) is treated as having no coordinate, which is how
            // bPlaceBox1_Leave stores an address without a location.
            if (txtEndStation_New.EditValue == null || (point.Lat == 0 && point.Lng == 0))
                return "0:";
            DataRow[] rows = CityListDataTable.Select("StationID='" + EscapeSqlValue(txtEndStation_New.EditValue.ToString()) + "'");
            if (rows.Length == 0 || !rows[0].Table.Columns.Contains("DeliverPolyPoints"))
                return "0:";
            List<LatLngPoint> poly = new List<LatLngPoint>();
            // The station's polygon is a list of longitude,latitude pairs separated by ';' or '|'.
            // Empty pieces are dropped and unparsable ones are skipped.
            foreach (string p in rows[0]["DeliverPolyPoints"].ToString().Split(new char[] { ';', '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                LatLngPoint pt = ParseLngLat(p);
                if (pt != null) poly.Add(pt);
            }
            // Fewer than three valid vertices cannot enclose an area, so the result is "0:", as if
            // no region were set.
            if (poly.Count < 3)
                return "0:";
            // The code comes before the colon and the destination name after it; callers split on
            // ':' to read the code.
            return GpsPolygonHelper.isPointInPolygon(point, poly) ? "1:" + txtEndStation_New.Text : "2:" + txtEndStation_New.Text;
        }

        /// <summary>
        /// "经度,纬度" → 坐标点（格式不对为 null）
        /// </summary>
        private static LatLngPoint ParseLngLat(string text)
        {
            // A null input is treated as empty and yields null.
            string[] parts = (text ?? "").Split(',');
            double lng, lat;
            // Exactly two comma-separated numbers are required. The first is the longitude and the
            // second the latitude, and LatLngPoint takes them in the opposite order.
            if (parts.Length == 2 && double.TryParse(parts[0].Trim(), out lng) && double.TryParse(parts[1].Trim(), out lat))
            {
                return new LatLngPoint(lat, lng);
            }
            return null;
        }

        private void bPlaceBox1_Leave(object sender, EventArgs e)
        {
            // The address and its point are taken over only when they changed.
            string address = bPlaceBox1.QueryText.Trim();
            LatLngPoint pt = ParseLngLat(bPlaceBox1.SelLocation);
            // The point is replaced on every leave, even when the address text is unchanged; a
            // missing or malformed location becomes (0, 0).
            point = pt ?? new LatLngPoint(0, 0);
            if (address == strCurSHRAddress)
                return;
            // strCurSHRAddress holds the last address processed, so the recalculation below runs
            // once per real change.
            strCurSHRAddress = address;
            gisControl1.strAddress = address;
            string region = IsOverDeliverRegion().Split(':')[0];
            // Only code "2" marks the bill as out of area; "0" and "1" both clear the label.
            lblIsOver.Text = region == "2" ? "超区" : "";
            // Delivery fees are recomputed before the three sums, the same order txtCarriage_Leave
            // uses.
            CalPSFee();
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }

        private void gisControl1_OnEditValueChanged(object sender, EventArgs e)
        {
            // A place picked on the map becomes the consignee address.
            bPlaceBox1.ShowBPlacesBoard = false;
            // The suggestion board is switched off while the map's address and location are copied
            // in, and switched back on afterwards.
            bPlaceBox1.QueryText = gisControl1.strAddress;
            bPlaceBox1.SelLocation = gisControl1.strLatLngPoint;
            // The leave handler is called directly with null arguments, so it must keep not
            // reading sender or e.
            bPlaceBox1_Leave(null, null);
            bPlaceBox1.ShowBPlacesBoard = true;
        }
        #endregion

        #region 窗体
        private void FrmFreightBillEditAuto2023_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the map, as its button caption says.
            if (e.KeyCode == Keys.F3)
            {
                gisControl1.Focus();
                e.Handled = true;
            }
        }

        private void FrmFreightBillEditAuto_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The place suggestion board is a separate window; it is closed with the form.
            bPlaceBox1.ShowBPlacesBoard = false;
        }

        private void btnActiveMember_Click(object sender, EventArgs e)
        {
            // The member activation window is shown modally and its result is not read.
            FrmActiveMember frm = new FrmActiveMember();
            frm.ShowDialog();
        }

        private void cbDisplay_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDisplay.Checked)
            {
                txtCostFee.Visible = true;
                // The discounted price is shown only when its text differs from the cost box text.
                if (txtCostFee.Text != txtDZJ.Text)
                {
                    txtDZJ.Visible = true;
                }
            }
            else
            {
                txtCostFee.Visible = false;
                txtDZJ.Visible = false;
            }
        }

        private void cbxSHFType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Who pays the delivery fee changes the amounts collected at both ends.
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }

        private void chkIsBreakablePlus_CheckedChanged(object sender, EventArgs e)
        {
            // Each of these three option check boxes only triggers a new cost lookup.
            SetCostValue();
        }

        private void chkIsSpecialGoods_CheckedChanged(object sender, EventArgs e)
        {
            SetCostValue();
        }

        private void chkIsThreePassPlus_CheckedChanged(object sender, EventArgs e)
        {
            SetCostValue();
        }
        #endregion

        #region 录入框
        private void txtBackSFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes are filtered by DialogCommon.DecimalKeyPress against the current text.
            // Weight, piece count, commission and declared value use IntKeyPress instead.
            DialogCommon.DecimalKeyPress(txtBackSFee.Text, e);
        }

        private void txtBulk_KeyPress(object sender, KeyPressEventArgs e)
        {
            DialogCommon.DecimalKeyPress(txtBulk.Text, e);
        }

        private void txtBulk_Leave_1(object sender, EventArgs e)
        {
            // Volume and weight reprice on leave rather than on each keystroke, so one service
            // call is made per edit.
            SetCostValue();
        }

        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            DialogCommon.IntKeyPress(e);
        }

        private void txtWeight_Leave_1(object sender, EventArgs e)
        {
            SetCostValue();
        }

        private void txtFreightNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            DialogCommon.IntKeyPress(e);
        }

        private void txtFreightNum_Leave(object sender, EventArgs e)
        {
            // An empty or zero count becomes 1 before anything reads it, so per-piece rebates and
            // the print count never use zero pieces.
            if (txtFreightNum.Text == "" || txtFreightNum.Text == "0")
            {
                txtFreightNum.Text = "1";
            }
            SetXXFValue();
            // The print count follows the piece count, and txtPrintNum_Leave refills it from here
            // if the user clears it.
            txtPrintNum.Text = txtFreightNum.Text;
            // A result of 0 hides the label. Any other result only updates the label's text and
            // leaves its visibility as it was.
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
            SetCostValue();
        }

        private void txtCarriage_KeyPress(object sender, KeyPressEventArgs e)
        {
            DialogCommon.DecimalKeyPress(txtCarriage.Text, e);
        }

        private void txtCarriage_Leave(object sender, EventArgs e)
        {
            // A cleared carriage box becomes 0; then the rebate, delivery fees and sums are
            // recomputed in that order.
            if (txtCarriage.Text == "")
            {
                txtCarriage.Text = "0";
            }
            SetXXFValue();
            CalPSFee();
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }

        private void txtCommision_EditValueChanged(object sender, EventArgs e)
        {
            // Partial or non-numeric input is ignored, so the premium is recomputed only for a
            // number.
            if (!ValidateUtil.IsNumber(txtCommision.Text))
            {
                return;
            }
            // When both the user and the member require a premium, the declared value follows the
            // commission before SetBF runs.
            if (LoginUserInfo.MustBF && bHYMustBF)
            {
                txtFreightValue.Text = txtCommision.Text;
            }
            SetBF();
        }

        private void txtCommision_KeyPress(object sender, KeyPressEventArgs e)
        {
            DialogCommon.IntKeyPress(e);
        }

        private void txtCommision_Leave(object sender, EventArgs e)
        {
            // Only a blank box becomes 0 on leave; the premium itself is updated by the edit-value
            // handler.
            if (txtCommision.Text == "")
            {
                txtCommision.Text = "0";
            }
        }

        private void txtFreightValue_EditValueChanged(object sender, EventArgs e)
        {
            if (!ValidateUtil.IsNumber(txtFreightValue.Text))
            {
                return;
            }
            SetBF();
        }

        private void txtFreightValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            DialogCommon.IntKeyPress(e);
        }

        private void txtFreightValue_Leave(object sender, EventArgs e)
        {
            // A blank value is only reset to 0; the sums run only when the box held a value.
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

        private void txtSHFValue_EditValueChanged(object sender, EventArgs e)
        {
            // Each numeric change to the delivery fee re-runs the three sums immediately.
            if (!ValidateUtil.IsNumber(txtSHFValue.Text))
            {
                return;
            }
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }

        private void txtSHFValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            DialogCommon.DecimalKeyPress(txtSHFValue.Text, e);
        }

        private void txtSHFValue_Leave(object sender, EventArgs e)
        {
            if (txtSHFValue.Text == "")
            {
                txtSHFValue.Text = "0";
            }
        }

        private void txtXXFValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            DialogCommon.DecimalKeyPress(txtXXFValue.Text, e);
        }

        private void txtXXFValue_Leave(object sender, EventArgs e)
        {
            // A lone decimal point is accepted while typing and is turned into 0 here.
            if (txtXXFValue.Text == "." || txtXXFValue.Text == "")
            {
                txtXXFValue.Text = "0";
            }
        }

        private void txtPrintNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            DialogCommon.IntKeyPress(e);
        }

        private void txtPrintNum_Leave(object sender, EventArgs e)
        {
            // At least one label is printed.
            if (txtPrintNum.Text.Trim() == "" || txtPrintNum.Text.Trim() == "0")
            {
                // A cleared or zero print count falls back to the piece count, or to 1 when that
                // is blank too.
                txtPrintNum.Text = txtFreightNum.Text.Trim() == "" ? "1" : txtFreightNum.Text.Trim();
            }
        }

        private void txtDeliverType_EditValueChanged(object sender, EventArgs e)
        {
            // For the two delivery types named here, the delivery fee box is zeroed and locked.
            // Any other type unlocks it but keeps its value.
            if (txtDeliverType.Text == "自提" || txtDeliverType.Text == "运费含送货")
            {
                txtSHFValue.Text = "0";
                txtSHFValue.Enabled = false;
            }
            else
            {
                txtSHFValue.Enabled = true;
            }
            CalPSFee();
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }

        private void txtDeliverType_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the piece count.
            if (e.KeyCode == Keys.Return)
                txtFreightNum.Focus();
        }

        private void txtSpecialGoodsType_EditValueChanged(object sender, EventArgs e)
        {
            SetCostValue();
        }

        private void txtSpecialGoodsType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes to the payment box when it is enabled, and otherwise straight to the
                // carriage.
                if (txtPayment.Enabled)
                    txtPayment.Focus();
                else
                    txtCarriage.Focus();
            }
        }

        private void txtSWXXF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMemo.Focus();
            }
        }

        private void txtSWXXF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, a decimal point and backspace (character 8) are accepted; every other
            // key is swallowed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void txtSWXXFPay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSWXXF.Focus();
            }
        }

        private void txtTransType_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared transport type changes nothing. Otherwise cost and sums are refreshed, and
            // prices are reset only once a destination exists.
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

        private void txtSCardNum_EditValueChanged(object sender, EventArgs e)
        {
            // A changed card number needs a new member lookup (txtSCardNum_Leave reads it again).
            dtMemberSend = null;
        }

        private void txtIDCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtEName.Focus();
            }
        }

        private void txtIDCard_Leave(object sender, EventArgs e)
        {
            // An entered ID number must be a valid one; an empty box is checked when saving.
            if (txtIDCard.Text.Trim() != "" && !txtIDCard.Properties.ReadOnly && !ValidateUtil.IsIdCard(txtIDCard.Text.Trim()))
            {
                MessageDxUtil.ShowTips("身份证号格式不正确！");
                // Focus returns to the box so the number is corrected before the user moves on.
                txtIDCard.Focus();
            }
        }

        private void txtWeCharOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the transport type only after the order passes; Leave checks
                // again without moving focus.
                if (CheckWeChatOrder())
                    txtTransType.Focus();
            }
        }

        private void txtWeCharOrder_Leave(object sender, EventArgs e)
        {
            CheckWeChatOrder();
        }

        /// <summary>
        /// 微信订单号须存在且尚未录入（TW_WXOrder.WXO_State 为空）；通过时记为本单的 OrderID。
        /// </summary>
        private bool CheckWeChatOrder()
        {
            string orderNo = txtWeCharOrder.Text.Trim();
            // A blank box clears OrderID and reports failure without a query.
            if (orderNo == "")
            {
                OrderID = "";
                return false;
            }
            // An order already accepted for this bill is not queried again, so repeated leaves
            // cost no lookup.
            if (orderNo == OrderID)
                return true;
            // The order number is passed as a query parameter rather than built into the SQL text.
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTableByValues("select WXO_OrderNo from TW_WXOrder where WXO_OrderNo=@p0 and WXO_State=''", orderNo);
            if (dt.Rows.Count == 0)
            {
                OrderID = "";
                // A missing or already used order clears OrderID, so a rejected number never stays
                // linked to the bill.
                MessageDxUtil.ShowTips("微信订单不存在或已录入");
                return false;
            }
            OrderID = orderNo;
            return true;
        }
        #endregion
    }
}
