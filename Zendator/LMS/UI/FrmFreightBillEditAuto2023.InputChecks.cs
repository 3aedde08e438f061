/*
 * Validates the freight bill form before saving and supplies two ratio lookups used by the cost
 * checks. CheckInput runs a fixed sequence of rules over the form's controls and over fields set
 * elsewhere on the form (billType, isWeChat, costinfo and the station "outside" labels). It stops
 * at the first failure: it shows one tip, usually focuses the offending control, and returns
 * false. Early checks make sure the arrival station and the payment have non-empty values, so
 * later steps call ToString on their EditValue without null checks. Later steps query station,
 * city and member records through the service facades and compare the fees against cost figures.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.WareHouseMis.UI;
using Portal = MELNEMEX.WareHouseMis.UI.Portal;
using DevExpress.LookAndFeel;
using DevExpress.BonusSkins;
using DevExpress.Skins;
using System.ServiceModel;
using MELNEMEX.Pager.Entity;
using BMap.NET.WindowsForm;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Utils;
namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAuto2023 : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        #region 控制录入
        /// <summary>
        /// Returns true only when every rule passes. returnValue is never changed, so each failure
        /// leaves through its own return false. Reordering the checks changes which message the
        /// user sees first. It can also break later steps that rely on guarantees made by earlier
        /// ones, such as a non-null EditValue.
        /// </summary>
        public override bool CheckInput()
        {
            bool returnValue = true;
            #region 微信单

            if (isWeChat == "1")
            {
                // For WeChat bills (isWeChat "1") an empty OrderID blocks saving, and focus goes
                // to the WeChat order box.
                if (OrderID == "")
                {
                    MessageDxUtil.ShowTips("微信订单号不能为空");
                    txtWeCharOrder.Focus();
                    return false;
                }
            }
            #endregion
            // billType "0" is the manual-ticket case named in the inline comment. It needs a typed
            // bill number, and further down it may not use the 储值 payment.
            if (billType == "0")
            {//手工单
                if (txtBillID.Text.Trim().Length == 0)
                {
                    MessageDxUtil.ShowTips("手工票票号不能为空");
                    txtBillID.Focus();
                    return false;
                }
            }

            // A null or empty arrival station fails here, and every later
            // txtEndStation_New.EditValue.ToString() depends on this guard. Focus goes to the
            // sub-city box rather than the station box.
            if (txtEndStation_New.EditValue == null || txtEndStation_New.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("到达站不能为空");
                txtSubCity_New.Focus();
                return false;
            }

            // The placeholder 等通知放货 in the receiver's phone or name is accepted only when the
            // wait-for-notice box is checked. The phone is compared trimmed; the name is compared
            // untrimmed.
            if (!txtISWaitInform.Checked)
            {//没有选等通知放货
                if (txtEPhone.Text.Trim() == "等通知放货" || txtEName.Text == "等通知放货")
                {
                    MessageDxUtil.ShowTips("收货人信息不能录入为‘等通知放货’");
                    txtEPhone.Focus();
                    return false;
                }
            }
            if (txtEName.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("收货人姓名不能为空");
                txtEName.Focus();
                return false;
            }
            // Regional delivery (区域派送) needs three things: an arrival station with eIsSupportPS
            // "1", a sub-city whose text equals the arrival station text, and a non-empty address
            // in the map place box.
            if (eIsSupportPS != "1" && txtDeliverType.Text == "区域派送")
            {
                MessageDxUtil.ShowTips("到达站不支持区域派送");
                txtDeliverType.Focus();
                return false;
            }
            if (txtSubCity_New.Text != txtEndStation_New.Text && txtDeliverType.Text == "区域派送")
            {
                MessageDxUtil.ShowTips("非直达货不支持区域派送");
                txtDeliverType.Focus();
                return false;
            }
            if (txtDeliverType.Text == "区域派送" && bPlaceBox1.QueryText.Trim() == "")
            {
                MessageDxUtil.ShowTips("收货人地址不能为空");
                bPlaceBox1.Focus();
                return false;
            }

            // Blocks self-pickup (自提) with 提付 payment when all of these hold: the sub-city equals
            // the station, the login station has SIsSupportPS "1" and IsOutSide "0", the arrival
            // outside label is "0", and eMustTFPSF is "1". The user must pick 区域派送 or 送货 instead.
            if (txtSubCity_New.Text == txtEndStation_New.Text && base.LoginUserInfo.SIsSupportPS == "1" && base.LoginUserInfo.IsOutSide == "0" && labEndStationIsOutside.Text == "0" && txtPayment.Text == "提付" && eMustTFPSF == "1" && txtDeliverType.Text == "自提")  //收件网点必须是省内或有区域派送权限，行政区必须是提付，到达站必须是省内 
            {
                MessageDxUtil.ShowTips("发往[" + txtEndStation_New.Text + "]提付运费请开[区域派送]或[送货]");
                txtDeliverType.Focus();
                return false;
            }

            // IsOutSide is "1" only when both the start and end outside labels read "0". Any other
            // label text, including empty, gives "2".
            string IsOutSide = "1";
            if (labStartStationIsOutside.Text == "0" && labEndStationIsOutside.Text == "0")
            {
                IsOutSide = "1";//省内
            }
            else
            {
                IsOutSide = "2";//省外
            }

            // For a direct, in-province bill with a typed address, the first colon-separated field
            // of IsOverDeliverRegion decides the allowed delivery type. "1" forbids 送货, "2"
            // forbids 区域派送, and any other value allows both. Example: a result starting "2:" with
            // 区域派送 selected fails.
            if (txtSubCity_New.Text == txtEndStation_New.Text && IsOutSide == "1" && txtEndStation_New.EditValue.ToString() != "" && base.LoginUserInfo.SIsSupportPS == "1")
            {
                if (bPlaceBox1.QueryText.Trim() != "")
                {
                    string strNoP = IsOverDeliverRegion().Split(':')[0];
                    if (strNoP == "1" && txtDeliverType.Text == "送货")
                    {
                        MessageDxUtil.ShowTips("在派送区域请选择【区域派送】");
                        txtDeliverType.Focus();
                        return false;
                    }
                    if (strNoP == "2" && txtDeliverType.Text == "区域派送")
                    {
                        MessageDxUtil.ShowTips("不在派送区域请选择【送货】");
                        txtDeliverType.Focus();
                        return false;
                    }
                }
            }

            // Payment needs both a non-empty EditValue and non-empty display text. Later steps
            // call txtPayment.EditValue.ToString() without null checks because of this guard.
            if (txtPayment.EditValue == null || txtPayment.EditValue.ToString() == "" || txtPayment.Text == "")
            {
                MessageDxUtil.ShowTips("运费方式不能为空");
                txtPayment.Focus();
                return false;
            }
            // Compares against strOldPayment. Only the change from 发付 to 提付 is refused, and focus
            // is not moved.
            if (strOldPayment == "发付" && txtPayment.Text.ToString() == "提付")
            {
                MessageDxUtil.ShowTips("结算方式不允许发付改提付");
                return false;
            }

            // For billType "3", the 回单付 payment requires the return-ticket box to be checked.
            if ((billType == "3") && (txtPayment.Text == "回单付") && !txtISBackTicket.Checked)
            {
                MessageDxUtil.ShowTips("回单付结算方式请选择【签回单】");
                return false;
            }
            if (billType == "0")
            {
                if (txtPayment.EditValue.ToString() == "储值")
                {
                    MessageDxUtil.ShowTips("手工票运费方式不能为储值");
                    txtPayment.Focus();
                    return false;
                }
            }
            // Compares the arrival station value with the start station ID label, so choosing the
            // origin as the destination fails.
            if (txtEndStation_New.EditValue.ToString() == labStartStationID.Text)
            {
                MessageDxUtil.ShowTips("到达站不能与起运站相同");
                txtSubCity_New.Focus();
                return false;
            }
            if (txtFreightName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("货物名称不能为空");
                txtFreightName.Focus();
                return false;
            }
            // The zero test runs first so that zero gets its own message. The next test catches
            // negative amounts and amounts below 0.01, such as 0.005.
            if (txtCarriage.Text.ToDecimal() == 0)
            {
                MessageDxUtil.ShowTips("运费不能为空或0");
                txtCarriage.Focus();
                return false;
            }
            if (txtCarriage.Text.ToDecimal() < 0.01M)
            {
                MessageDxUtil.ShowTips("运费不正确");
                txtCarriage.Focus();
                return false;
            }
            if (txtFreightNum.Text.ToDecimal() == 0)
            {
                MessageDxUtil.ShowTips("数量不能为空或0");
                txtFreightNum.Focus();
                return false;
            }
            // Weight and volume are required only when either station's outside label is not "0".
            // In-province bills may leave both at zero.
            if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
            {
                if (txtWeight.Text.ToDecimal() == 0)
                {
                    MessageDxUtil.ShowTips("重量不能为空或0");
                    txtWeight.Focus();
                    return false;
                }
                if (txtBulk.Text.ToDecimal() == 0)
                {
                    MessageDxUtil.ShowTips("体积不能为空或0");
                    txtBulk.Focus();
                    return false;
                }
            }
            // The commission text must be present even when the amount is zero. An empty box is
            // rejected, while "0" passes.
            if (txtCommision.Text == "")
            {
                MessageDxUtil.ShowTips("代收货款不能为空");
                txtCommision.Focus();
                return false;
            }
            // The declared value may be zero only when the login's MustBF is false or a member
            // card number is entered.
            if (txtFreightValue.Text.ToDecimal() == 0 && base.LoginUserInfo.MustBF && txtSCardNum.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("声明价值必须大于0");
                txtFreightValue.Focus();
                return false;
            }
            // When the login has IsNoFHDS "1", a positive commission is allowed only together with
            // a member card.
            if (base.LoginUserInfo.IsNoFHDS == "1" && txtCommision.Text.ToDecimal() > 0 && txtSCardNum.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("本网点不支持开代收款，会员卡支持");
                txtCommision.Focus();
                return false;
            }
            // An empty subcityLimitCommision means no cap; otherwise a commission above it fails.
            // Example: with a cap of "3000", a commission of 3500 shows the tip containing 3000.
            if (subcityLimitCommision != "" && txtCommision.Text.ToDecimal() > subcityLimitCommision.ToDecimal())
            {
                MessageDxUtil.ShowTips("代收货款限额" + subcityLimitCommision + "元");
                txtCommision.Focus();
                return false;
            }
            // ckbBTWF is accepted only with 月结 or 发付 payment and zero commission. Every other
            // combination rejects it when it is checked.
            if ((txtPayment.EditValue.ToString() == "月结" || txtPayment.EditValue.ToString() == "发付") && txtCommision.Text.ToDecimal() == 0)
            {
                //不用做任何处理
            }
            else
            {
                if (ckbBTWF.Checked)
                {
                    MessageDxUtil.ShowTips("不支持不提勿返");
                    return false;
                }
            }

            // Looks up the logged-in station's city record. IsDisableAddBill "1" stops all billing
            // from that station.
            CityListInfo cityinfo = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + base.LoginUserInfo.StationID + "'");
            string IsDisableAdd = cityinfo.IsDisableAddBill;
            if (IsDisableAdd == "1")
            {
                MessageDxUtil.ShowTips("已被禁止开单,请联系总部!");
                return false;
            }

            //送货员费
            if (txtDeliverType.Text == "送货" && txtSHFValue.Text.ToDecimal() == 0)
            {
                MessageDxUtil.ShowTips("请填写送货费!");
                return false;
            }
            //送货员费
            if (Portal.gc.TCSysConfig != null)
            {
                // When the arrival station value occurs anywhere in ConValue (a plain substring
                // test), the delivery fee must be at least the Remark amount.
                if (Portal.gc.TCSysConfig.ConValue.Contains(txtEndStation_New.EditValue.ToString()))
                {
                    if (txtSHFValue.Text.ToDecimal() < Portal.gc.TCSysConfig.Remark.ToDecimal())
                    {
                        MessageDxUtil.ShowTips("送货费不低于" + Portal.gc.TCSysConfig.Remark + "!");
                        return false;
                    }
                }
            }
            //站点启用状态判断
            string startstationID = txtSubCity_New.CustomStationValue;
            // startstationID comes from the sub-city control's custom station value, not from the
            // start station label. subCity is looked up by that value, and cityInfo by the arrival
            // station value.
            string endstationID = txtEndStation_New.EditValue.ToString();
            SubCityInfo subCity = CallerFactory<ISubCityService>.Instance.FindSingle("StationID='" + startstationID + "'");
            CityListInfo cityInfo = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + endstationID + "'");

            // The arrival city record must be open, must accept arrivals (IsBackBill not "1") and
            // must be valid. It must also have IsDHDS "1" whenever any commission is entered.
            if (cityInfo.IsClosed == "1")
            {
                MessageDxUtil.ShowTips(txtEndStation_New.Text + "已关闭，不能开单");
                return false;
            }
         
            if (cityInfo.IsBackBill == "1")
            {
                MessageDxUtil.ShowTips(txtEndStation_New.Text + "不支持到货");
                return false;
            }
            if (cityInfo.IsValid == "0")
            {
                MessageDxUtil.ShowTips(txtEndStation_New.Text + "未启用");
                return false;
            }
            //中转站点没开启代收货款或者代收款功能 

            if (cityInfo.IsDHDS != "1" && txtCommision.Text.ToDecimal() > 0)
            {
                MessageDxUtil.ShowTips("此站点不允许输入代收货款");
                return false;
            }

            #region 判断到达站点属性
            //判断到达站点属性
            if (startstationID != endstationID && subCity != null)
            {
                // These sub-city rules apply only when the sub-city's station differs from the
                // arrival station and its record exists. For direct goods they are skipped.
                if (subCity.IsDisableTFPay == "1" && txtPayment.EditValue.ToString() == "提付")
                {
                    MessageDxUtil.ShowTips("到达站禁开提付运费");
                    return false;
                }
                if (subCity.IsDHDS != "1" && txtCommision.Text.ToDecimal() > 0)
                {
                    MessageDxUtil.ShowTips("此站点不允许输入代收货款");
                    return false;
                }
                if (subCity.IsAllowBackTicket != "1" && (txtPayment.Text == "回单付" || txtISBackTicket.Checked))
                {
                    MessageDxUtil.ShowTips("此到达站不支持回单");
                    return false;
                }
                //到达站点已停用
                if (subCity.IsValid == "0")
                {
                    MessageDxUtil.ShowTips(subCity.SubCityName + "到达站已停用");
                    return false;
                }
                //到达站点不支持到货
                if (subCity.IsBackBill == "1")
                {
                    MessageDxUtil.ShowTips(subCity.SubCityName + "不支持到货");
                    return false;
                }
            }
            #endregion
            #region
            //省份成本方式费用验证
            string IsOutside = "1";//省内
            // IsOutside here is a separate variable from IsOutSide above; the names differ only in
            // case. It stays "1" for in-province bills and otherwise takes StartStationCostFPType,
            // which selects the cost branch below.
            if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
            {
                IsOutside = StartStationCostFPType;
            }
            if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
            {
                IsOutside = StartStationCostFPType;

                // When bIsPriceLimit is set, a carriage below CKJ fails, and a carriage at or
                // below DZJ always fails. Both tests are skipped for cost type "4". Example: with
                // DZJ 50, a carriage of 50 fails.
                if (bIsPriceLimit)
                {
                    if (txtCarriage.Text.ToDecimal() < txtCKJ.Text.ToDecimal() && IsOutside != "4")
                    {
                        MessageDxUtil.ShowTips("你开的运费太~低~了！赔钱了！");
                        txtCarriage.Focus();
                        return false;
                    }
                }

                if (txtCarriage.Text.ToDecimal() <= txtDZJ.Text.ToDecimal() && IsOutside != "4")
                {
                    MessageDxUtil.ShowTips("你开的运费太~低~了！赔钱了！");
                    txtCarriage.Focus();
                    return false;
                }
            }

            //返省计算模式
            if (IsOutside == "2")
            {
                // Cost type "2" needs a costinfo with a non-zero DDZCB. A CKJ of -1 is overwritten
                // with CBJ on the shared costinfo object, so later code sees the replaced value.
                if (costinfo != null)
                {
                    if (IsOutside == "2")
                    {
                        if (costinfo.DDZCB == 0)
                        {
                            MessageDxUtil.ShowTips("系统成本未设置成功，请联系管理员");
                            return false;
                        }
                        if (costinfo.CKJ == -1)
                        {
                            costinfo.CKJ = costinfo.CBJ;
                        }
                        // SWXXF may not exceed carriage minus CBJ, and carriage minus CBJ, SWXXF
                        // and the tax label must stay non-negative. Example: carriage 100, CBJ 80,
                        // SWXXF 15 and tax 6 give -1, which fails.
                        if ((txtSWXXF.Text.ToDecimal()) > (txtCarriage.Text.ToDecimal() - costinfo.CBJ))
                        {
                            MessageDxUtil.ShowTips("佣金超出利润值，请重新填写");
                            return false;
                        }
                        if (txtCarriage.Text.ToDecimal() - costinfo.CBJ - txtSWXXF.Text.ToDecimal() - labTaxValue.Text.ToDecimal() < 0)
                        {
                            MessageDxUtil.ShowTips("税金+佣金已超出利润值，请重新填写");
                            return false;
                        }
                    }
                }
            }
            else
            {//非返省现付运费
                //现付或代扣全程佣金
                if (txtSWXXF.Text.ToDecimal() > 0 && IsAllowYJ == "0")
                {
                    MessageDxUtil.ShowTips("不允许输入省外佣金");
                    return false;
                }
                // Outside cost type "2", a positive SWXXF has already failed above when IsAllowYJ
                // is "0". Type "4" needs costinfo with a non-zero GLF and a station ratio with
                // non-zero ZDRatio and ZZRatio. SWXXF plus tax may then not exceed the carriage.
                if (IsOutside == "4")
                {
                    if (costinfo == null || costinfo.GLF == 0)
                    {
                        MessageDxUtil.ShowTips("系统成本未设置成功，请联系管理员");
                        return false;
                    }
                    SWSStationRatioInfo swsstationRatio = GetSWSStationRatio();
                    if (swsstationRatio == null || swsstationRatio.ZDRatio == 0 || swsstationRatio.ZZRatio == 0)
                    {
                        MessageDxUtil.ShowTips("系统成本未设置成功，请联系管理员");
                        return false;
                    }
                    if (txtCarriage.Text.ToDecimal() - txtSWXXF.Text.ToDecimal() - labTaxValue.Text.ToDecimal() < 0)
                    {
                        MessageDxUtil.ShowTips("税金+佣金已超出运费值，请重新填写");
                        return false;
                    }
                }
            }
            #endregion


            // With a member card, 代扣 payment is refused. The sender name must also be a registered
            // sender of that card, unless the card number is listed in the MemberWhiteList config.
            if (txtSCardNum.Text.Trim() != "")
            {
                if (txtPayment.EditValue.ToString() == "代扣")
                {
                    MessageDxUtil.ShowTips("当有会员卡时不允许开代扣运费方式!,请选择其它结算方式");
                    txtPayment.Focus();
                    return false;
                }

                //如果发货人不等于会员卡里的发货人，再获取白名单里面的数据
                SysConfigInfo sysConfigInfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='MemberWhiteList'");
                // Wrapping both sides in commas matches whole list entries only: ConValue "A1,B2"
                // becomes ",A1,B2,", which contains ",B2," but not ",B,". A missing config row
                // means there is no whitelist.
                if (sysConfigInfo == null || ("," + sysConfigInfo.ConValue + ",").Contains("," + txtSCardNum.Text.Trim() + ",") == false)
                {
                    // Single quotes are doubled before the values go into the SQL literal. Any
                    // V_MemberS row with this MemberID and SendName lets the bill pass.
                    string strSql = "select ID from V_MemberS where MemberID='" + txtSCardNum.Text.Trim().Replace("'", "''") + "' and SendName='" + txtSName.Text.Trim().Replace("'", "''") + "'";
                    if (CallerFactory<IMemberSService>.Instance.SqlTable(strSql).Rows.Count == 0)
                    {
                        MessageDxUtil.ShowTips("输入的发货人不是会员卡【" + txtSCardNum.Text.Trim() + "】的常用发货人!请联系【主管业务部门】新增");
                        txtSName.Focus();
                        return false;
                    }
                }
            }
            return returnValue;
        }
        #endregion

        #region 得到始发站到达站省份之间的比例
        /// <summary>
        /// Finds the ratio row from the start station to the arrival station, keeping only rows
        /// with SRatio&gt;0. When the sub-city text equals the station text, the arrival station
        /// value is used. Otherwise the valid sub-city under that station with the typed name
        /// supplies its own StationID. Returns null when no sub-city or ratio row matches.
        /// </summary>
        private SWCorpRatioInfo GetSWCorpRatio()
        {
            SWCorpRatioInfo swCorpRatioInfo = null;
            if (txtSubCity_New.Text == txtEndStation_New.Text)
            {
                swCorpRatioInfo = SWCorpRatio.Instance.FindSingle(@"StartStation='" + labStartStationID.Text + "' and EndStation='" + txtEndStation_New.EditValue.ToString() + "' and " +
                    " SRatio>0");
            }
            else
            {
                SubCityInfo subcity = SubCity.Instance.FindSingle("BelongStationID='" + txtEndStation_New.EditValue.ToString().Replace("'", "''") + "' and SubCityName='" + txtSubCity_New.Text.Replace("'", "''") + "' and IsValid='1'");
                if(subcity != null)
                {
                    swCorpRatioInfo = SWCorpRatio.Instance.FindSingle(@"StartStation='" + labStartStationID.Text + "' and EndStation='" + subcity.StationID + "' and " +
                   " SRatio>0");
                }
                
            }
            return swCorpRatioInfo;
        }
        #endregion

        #region 得到公司与网点之间的佣金比例
        /// <summary>
        /// Reads SWCostType from the start station's city record, then finds the ratio row for that
        /// cost type and the arrival station. Returns null when none matches. CheckInput calls it
        /// only for cost type "4".
        /// </summary>
        private SWSStationRatioInfo GetSWSStationRatio()
        {
            string SWCostType = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + labStartStationID.Text + "'").SWCostType;
            SWSStationRatioInfo swStationRatioInfo = SWSStationRatio.Instance.FindSingle("SWCostType='" + SWCostType + "' and EndStation='" + txtEndStation_New.EditValue.ToString() + "'");
            return swStationRatioInfo;
        }
        #endregion
    }
}
