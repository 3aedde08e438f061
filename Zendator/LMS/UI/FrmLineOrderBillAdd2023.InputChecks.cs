/*
 * Validates the line order bill before saving. CheckInput runs its checks in a fixed order and
 * stops at the first failure, showing a tip and usually moving focus to the box at fault. It reads
 * state that the event handlers left behind: OrderID, eIsSupportPS, eMustTFPSF, costinfo and the
 * price boxes. It also fetches station, sub-station, system-config and member records through
 * services. Two helpers fetch ratio records keyed by start and end station for the cost-type
 * checks.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.WareHouseMis.UI.Portal;
using BMap.NET.WindowsForm;

namespace Zendator.LMS.UI
{
    ///<summary>
    ///FrmLineOrderBill的摘要说明。
    ///</summary>
    public partial class FrmLineOrderBillAdd2023 : BaseEditFormMY
    {
        /// <summary>
        /// 保存之前检查数据是否完整
        /// 如有问题请返回FALSE.
        /// </summary>
        public override bool CheckInput()
        {
            // bReturn never changes, so getting past every check returns true.
            bool bReturn = true;
            //检查微信订单号是否填写
            if (this.isWeChat == "1" && OrderID == "")
            {
                MessageDxUtil.ShowTips("微信订单号不能为空");
                txtWeCharOrder.Focus();
                return false;
            }
            if (billType == "0")
            {
                if (txtBillID.Text.Trim().Length == 0)
                {
                    MessageDxUtil.ShowTips("手工票票号不能为空");
                    txtBillID.Focus();
                    return false;
                }
            }
            //检查到达站是否填写
            if (txtEndStation_New.EditValue == null || txtEndStation_New.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("到达站不能为空");
                // Focus goes to the sub-city box because the destination is filled from it.
                txtSubCity_New.Focus();
                return false;
            }

            //以下情况不开区域派送，其余情况都开区域派送：非直达货、到达分站是本站的区域或不支持派送的情况
            if (eIsSupportPS != "1" && txtDeliverType.Text == "区域派送")
            {
                MessageDxUtil.ShowTips("到达站不支持区域派送");
                txtDeliverType.Focus();
                return false;
            }

            if ((txtSubCity_New.Text != txtEndStation_New.Text) && txtDeliverType.Text == "区域派送")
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

            //开直达走区域派送，业务员要区分，分拨站和非分拨站都可以区域派送
            if (txtSubCity_New.Text == txtEndStation_New.Text && base.LoginUserInfo.SIsSupportPS == "1" && base.LoginUserInfo.IsOutSide == "0"
                && labEndStationIsOutside.Text == "0" && txtPayment.Text == "提付" && eMustTFPSF == "1" && txtDeliverType.Text == "自提")
            {
                MessageDxUtil.ShowTips("发往[" + txtEndStation_New.Text + "]提付运费请开[区域派送]或[送货]");
                txtDeliverType.Focus();
                return false;
            }

            //检查运费方式是否填写
            if (txtPayment.EditValue == null || txtPayment.EditValue.ToString() == "" || txtPayment.Text == "")
            {
                MessageDxUtil.ShowTips("运费方式不能为空");
                txtPayment.Focus();
                return false;
            }

            // strOldPayment is the stored method. Changing it from 发付 to 提付 is refused without
            // moving focus.
            if (this.strOldPayment == "发付" && this.txtPayment.Text.ToString() == "提付")
            {
                MessageDxUtil.ShowTips("结算方式不允许发付改提付");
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

            //检查到达站是否与起运站相等
            if (txtEndStation_New.EditValue.ToString() == labStartStationID.Text)
            {
                MessageDxUtil.ShowTips("到达站不能与起运站相同");
                txtSubCity_New.Focus();
                return false;
            }
            //检查货物名称是否填写
            if (txtFreightName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("货物名称不能为空");
                txtFreightName.Focus();
                return false;
            }
            //检查运费是否填写
            if (txtCarriage.Text.ToDecimal() == 0)
            {
                MessageDxUtil.ShowTips("运费不能为空或0");
                txtCarriage.Focus();
                return false;
            }
            // Text that is non-zero but below 0.01, such as 0.001 or a negative value, fails here
            // after passing the zero check.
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
            // Weight and volume are required only when either end is flagged outside.
            if ((this.labStartStationIsOutside.Text != "0") || (this.labEndStationIsOutside.Text != "0"))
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

            // Only empty text fails; "0" passes.
            if (txtCommision.Text == "")
            {
                MessageDxUtil.ShowTips("代收货款不能为空");
                txtCommision.Focus();
                return false;
            }

             // A member card exempts the bill from the declared-value requirement.
             if (txtFreightValue.Text.ToDecimal() == 0 && base.LoginUserInfo.MustBF && txtSCardNum.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("声明价值必须大于0");
                txtFreightValue.Focus();
                return false;
            }
            //检查是否本网点是允许开代收
            if (base.LoginUserInfo.IsNoFHDS == "1" && txtCommision.Text.ToDecimal() > 0 && txtSCardNum.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("本网点不支持开代收款，会员卡支持");
                txtCommision.Focus();
                return false;
            }
            //分站代收货款限额
            if (subcityLimitCommision != "" && txtCommision.Text.ToDecimal() > subcityLimitCommision.ToDecimal())
            {
                MessageDxUtil.ShowTips("代收货款限额" + subcityLimitCommision + "元");
                txtCommision.Focus();
                return false;
            }

            //月结或发付且无代收时才允许不提勿返
            if (!((txtPayment.EditValue.ToString() == "月结" || txtPayment.EditValue.ToString() == "发付") && txtCommision.Text.ToDecimal() == 0))
            {
                if (ckbBTWF.Checked)
                {
                    MessageDxUtil.ShowTips("不支持不提勿返");
                    return false;
                }
            }

            //检查是否禁止开单
            string isDisableAddBill = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + base.LoginUserInfo.StationID + "'").IsDisableAddBill;
            if (isDisableAddBill == "1")
            {
                MessageDxUtil.ShowTips("已被禁止开单,请联系总部!");
                return false;
            }

            if (txtDeliverType.Text == "送货" && txtSHFValue.Text.ToDecimal() == 0)
            {
                MessageDxUtil.ShowTips("请填写送货费!");
                return false;
            }

            //检查送货费下限
            if (gc.TCSysConfig != null)
            {
                // The fee floor applies when the destination ID occurs in ConValue; Remark holds
                // the minimum. With Remark "20", a fee of 15 is refused.
                if (gc.TCSysConfig.ConValue.Contains(txtEndStation_New.EditValue.ToString()))
                {
                    if (txtSHFValue.Text.ToDecimal() < gc.TCSysConfig.Remark.ToDecimal())
                    {
                        MessageDxUtil.ShowTips("送货费不低于" + gc.TCSysConfig.Remark + "!");
                        return false;
                    }
                }
            }

            // CustomStationValue is the station ID of the picked sub-city; it is empty when the
            // name was typed rather than picked.
            string subCityStationID = txtSubCity_New.CustomStationValue;
            string endStationID = txtEndStation_New.EditValue.ToString();
            SubCityInfo subCityInfo = CallerFactory<ISubCityService>.Instance.FindSingle("StationID='" + subCityStationID + "'");

            //到达站不能是关闭的站
            CityListInfo endStationInfo = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + endStationID + "'");
            if (endStationInfo.IsClosed == "1")
            {
                MessageDxUtil.ShowTips(this.txtEndStation_New.Text + "已关闭，不能开单");
                return false;
            }
            if (endStationInfo.IsBackBill == "1")
            {
                MessageDxUtil.ShowTips(this.txtEndStation_New.Text + "不支持到货");
                return false;
            }
            if (endStationInfo.IsValid == "0")
            {
                MessageDxUtil.ShowTips(this.txtEndStation_New.Text + "未启用");
                return false;
            }
            if (endStationInfo.IsDHDS != "1" && txtCommision.Text.ToDecimal() > 0)
            {
                MessageDxUtil.ShowTips("此站点不允许输入代收货款");
                return false;
            }

            //分站限制
            if (subCityStationID != endStationID && subCityInfo != null)
            {
                if (subCityInfo.IsDisableTFPay == "1" && txtPayment.EditValue.ToString() == "提付")  //不能提付
                {
                    MessageDxUtil.ShowTips("到达站禁开提付运费");
                    return false;
                }
                if (subCityInfo.IsDHDS != "1" && txtCommision.Text.ToDecimal() > 0)
                {
                    MessageDxUtil.ShowTips("此站点不允许输入代收货款");
                    return false;
                }
                if (subCityInfo.IsAllowBackTicket != "1" && (txtPayment.Text == "回单付" || txtISBackTicket.Checked))
                {
                    MessageDxUtil.ShowTips("此到达站不支持回单");
                    return false;
                }
                if (subCityInfo.IsValid == "0")
                {
                    MessageDxUtil.ShowTips(subCityInfo.SubCityName + "到达站已停用");
                    return false;
                }
                if (subCityInfo.IsBackBill == "1")
                {
                    MessageDxUtil.ShowTips(subCityInfo.SubCityName + "不支持到货");
                    return false;
                }
            }

            string startStationCostFPType = "1";
            // The cost type is "1" unless either end is outside, in which case the start station's
            // StartStationCostFPType applies.
            if ((this.labStartStationIsOutside.Text != "0") || (this.labEndStationIsOutside.Text != "0"))
            {
                startStationCostFPType = StartStationCostFPType;	//如果起运或到达是省外，则使用起始站成本方式
            }

            //检查运费低价
            if ((this.labStartStationIsOutside.Text != "0") || (this.labEndStationIsOutside.Text != "0"))
            {
                //检查最低价
                if (bIsPriceLimit == true)
                {
                    // Both price floors are skipped for cost type "4". The CKJ floor also needs
                    // bIsPriceLimit.
                    if (txtCarriage.Text.ToDecimal() < txtCKJ.Text.ToDecimal() && startStationCostFPType != "4")
                    {
                        MessageDxUtil.ShowTips("你开的运费太~低~了！赔钱了！");
                        txtCarriage.Focus();
                        return false;
                    }
                }

                //检查底价

                if (txtCarriage.Text.ToDecimal() <= txtDZJ.Text.ToDecimal() && startStationCostFPType != "4")
                {
                    MessageDxUtil.ShowTips("你开的运费太~低~了！赔钱了！");
                    txtCarriage.Focus();
                    return false;
                }
            }
            //如果使用的是结算价
            if (startStationCostFPType == "2")
            {
                // Without costinfo no settlement-price check runs.
                if (this.costinfo != null)
                {
                    //检查网点成本
                    if (startStationCostFPType == "2")
                    {
                        if (this.costinfo.DDZCB == 0)
                        {
                            MessageDxUtil.ShowTips("系统成本未设置成功，请联系管理员");
                            return false;
                        }
                        // A CKJ of -1 is replaced by CBJ on the shared costinfo object.
                        if (this.costinfo.CKJ == -1)
                        {
                            this.costinfo.CKJ = this.costinfo.CBJ;
                        }
                        if (this.txtSWXXF.Text.ToDecimal() > (txtCarriage.Text.ToDecimal() - this.costinfo.CBJ))
                        {
                            MessageDxUtil.ShowTips("佣金超出利润值，请重新填写");
                            return false;
                        }
                        // Profit is carriage minus CBJ. With carriage 500, CBJ 400, txtSWXXF 60
                        // and tax 50, the check above passes (60 ≤ 100) but 500 − 400 − 60 − 50 =
                        // −10 fails here.
                        if (txtCarriage.Text.ToDecimal() - this.costinfo.CBJ - this.txtSWXXF.Text.ToDecimal() - this.labTaxValue.Text.ToDecimal() < 0)
                        {
                            MessageDxUtil.ShowTips("税金+佣金已超出利润值，请重新填写");
                            return false;
                        }
                    }
                }
            }
            else
            {
                //检查省外佣金
                if (txtSWXXF.Text.ToDecimal() > 0 && IsAllowYJ == "0")
                {
                    MessageDxUtil.ShowTips("不允许输入省外佣金");
                    return false;
                }

                if (startStationCostFPType == "4")
                {
                    // Type "4" needs a cost lookup with GLF set and a ratio record in which both
                    // ZDRatio and ZZRatio are non-zero.
                    if (costinfo == null || costinfo.GLF == 0)
                    {
                        MessageDxUtil.ShowTips("系统成本未设置成功，请联系管理员");
                        return false;
                    }
                    SWSStationRatioInfo sWSStationRatioInfo = GetSWSStationRatio();
                    if (sWSStationRatioInfo == null || sWSStationRatioInfo.ZDRatio == 0 || sWSStationRatioInfo.ZZRatio == 0)
                    {
                        MessageDxUtil.ShowTips("系统成本未设置成功，请联系管理员");
                        return false;
                    }
                    else
                    {
                        // Under type "4" no cost is subtracted; only txtSWXXF and tax must fit
                        // within the carriage.
                        if (txtCarriage.Text.ToDecimal() - this.txtSWXXF.Text.ToDecimal() - this.labTaxValue.Text.ToDecimal() < 0)
                        {
                            MessageDxUtil.ShowTips("税金+佣金已超出运费值，请重新填写");
                            return false;
                        }
                    }
                }
            }
            if (txtSCardNum.Text.Trim() != "")
            {
                if (txtPayment.EditValue.ToString() == "代扣")
                {
                    MessageDxUtil.ShowTips("当有会员卡时不允许开代扣运费方式!,请选择其它结算方式");
                    txtPayment.Focus();
                    return false;
                }

                //会员白名单
                SysConfigInfo sc = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='MemberWhiteList'");
                // Wrapping both sides in commas matches whole entries only: ",A,12," contains
                // ",12," but not ",1,".
                if (sc == null || !("," + sc.ConValue + ",").Contains("," + txtSCardNum.Text.Trim() + ","))
                {
                    //检查phonenumber是否是会员
                    if (CallerFactory<IMemberSService>.Instance.SqlTable("select ID from V_MemberS where MemberID='" + txtSCardNum.Text.Trim().Replace("'", "''") + "' and SendName='" + txtSName.Text.Trim().Replace("'", "''") + "'").Rows.Count == 0)
                    {
                        MessageDxUtil.ShowTips("输入的发货人不是会员卡【" + txtSCardNum.Text.Trim() + "】的常用发货人!请联系【主管业务部门】新增");
                        txtSName.Focus();
                        return false;
                    }
                }
            }
            return bReturn;
        }

        //获取省外加盟好省总成本比例方式
        private SWCorpRatioInfo GetSWCorpRatio()
        {
            SWCorpRatioInfo swCorpRatioInfo = null;
            // A direct bill looks up the ratio by start and destination. Otherwise the valid
            // sub-city with that name under the destination supplies the end station ID.
            if (txtSubCity_New.Text==txtEndStation_New.Text)
            {
                swCorpRatioInfo= DALSQL.SWCorpRatio.Instance.FindSingle("StartStation='" + labStartStationID.Text + "' and EndStation='" + txtEndStation_New.EditValue.ToString() + "' and  SRatio>0");
            }
            else
            {
                SubCityInfo subcityInfo = DALSQL.SubCity.Instance.FindSingle("BelongStationID='"+txtEndStation_New.EditValue.ToString().Replace("'", "''")+"' and SubCityName='"+txtSubCity_New.Text.Replace("'", "''")+"' and IsValid='1'");
                if (subcityInfo != null)
                {
                    swCorpRatioInfo = DALSQL.SWCorpRatio.Instance.FindSingle("StartStation='" + labStartStationID.Text + "' and EndStation='" + subcityInfo.StationID + "' and  SRatio>0");
                }
            }
            // Null means no matching record with SRatio above 0.
            return swCorpRatioInfo;
        }

        //获取省外站点总成本比例方式
        private SWSStationRatioInfo GetSWSStationRatio()
        {
            // The ratio is chosen by the start station's SWCostType together with the destination.
            string swCostType = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + labStartStationID.Text + "'").SWCostType;
            SWSStationRatioInfo ret = Zendator.LMS.DALSQL.SWSStationRatio.Instance.FindSingle("SWCostType='" + swCostType + "' and EndStation='" + txtEndStation_New.EditValue.ToString() + "'");
            return ret;
        }
    }
}
