/*
 * Handles saving a freight bill from the edit form. btnSave_Click validates the form against the
 * station table, member settings, the label-count limit and the collect-on-delivery rules, then
 * takes one of two paths. When billType is "3" it calls SaveUpdated, and otherwise it calls
 * SaveAddNew. Before either save, IsConsume checks the stored-value balance. The form fields
 * ConsumeInfo, consume and memberPoint are shared: btnSave_Click and SetConsume fill them, and the
 * save reads them. SqlEscape doubles single quotes in every value that is spliced into a filter or
 * query string.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using System.Data;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using System.Collections.Generic;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAuto2023 : BaseEditFormMY
    {
        /// <summary>
        /// 更新
        /// </summary>
        public override bool SaveUpdated()
        {
            // The duplicate check leaves out the current record's ID, so the bill being edited
            // does not match itself. A quote in the bill number is doubled by SqlEscape so it
            // stays inside the literal.
            string strWhere = string.Format("BillID ='{0}' and ID <> '{1}' ", SqlEscape(txtBillID.Text), ID);
            bool IsExist = CallerFactory<IFreightBillService>.Instance.IsExistRecord(strWhere);
            if (IsExist)
            {
                MessageDxUtil.ShowTips("指定的【票号】已经存在，不能重复添加，请修改");
                return false;
            }
            // When FindByID returns null, none of the steps below run and the method falls through
            // to return false without showing a message.
            var info = CallerFactory<IFreightBillService>.Instance.FindByID(ID);
            if (info != null)
            {
                if (info.IsPreBill == "1")
                {
                    MessageDxUtil.ShowTips("议价单不允许修改");
                    return false;
                }
                // SetInfo copies the form's values onto info and returns false to stop the save.
                // The FP_Type and EndStation checks that follow therefore see the edited values,
                // not the stored ones.
                if (!SetInfo(info))
                {
                    return false;
                }
                // strOldFPType holds the FP_Type as it was when the bill was loaded. A new arrival
                // station whose FP_Type differs is refused.
                if (info.FP_Type != strOldFPType)
                {
                    MessageDxUtil.ShowTips("不能改到不同模式的到达站");
                    return false;
                }
                if (info.EndStation == "")
                {
                    MessageDxUtil.ShowTips("到达站无效");
                    return false;
                }
                try
                {
                    SWCorpRatioInfo subCitySWCorpRatioInfo = null;
                    // The ratio lookup is keyed by start station, end station and the send date
                    // formatted as yyyy-MM-dd. Its result is the corpinfo passed to BillUpdate
                    // unless the sub-city branch below replaces it.
                    CorpRatioInfo corpinfo = CallerFactory<ICommonFunctionService>.Instance.IsExistsCorpRatio(info.StartStation, info.EndStation, info.SendDate.ToString("yyyy-MM-dd"));
                    // The date-based ratio is required only when both labels show "0". Otherwise
                    // the branch depends on FP_Type.
                    if (labStartStationIsOutside.Text == "0" && labEndStationIsOutside.Text == "0")
                    {
                        //判断分成比例是否设置
                        if (corpinfo == null)
                        {
                            MessageDxUtil.ShowTips(this.labStartStation.Text + "到" + this.txtEndStation_New.Text + "，未设置分成比例");
                            return false;
                        }
                    }
                    else
                    {
                        // For FP_Type "4" the block is empty, so corpinfo stays as the date-based
                        // lookup returned it.
                        if (info.FP_Type == "3" || info.FP_Type == "4" )// 如果是区片票
                        {
                            if (info.FP_Type == "4") //尾程推区片
                            {

                            }
                            else
                            {
                                // When the bill has no SubCity, or SubCity equals the arrival
                                // station text, the ratio is looked up for the start and end
                                // stations directly. Otherwise the sub-city row must be valid and
                                // belong to the end station, and its StationID becomes the end of
                                // the lookup.
                                if (string.IsNullOrEmpty(info.SubCity) || info.SubCity == this.txtEndStation_New.Text)
                                {
                                    subCitySWCorpRatioInfo = SWCorpRatio.Instance.FindSingle("StartStation='" + SqlEscape(info.StartStation) + "' and EndStation='" + SqlEscape(info.EndStation) + "'");
                                }
                                else
                                {
                                    SubCityInfo subCityListInfo = SubCity.Instance.FindSingle("BelongStationID='" + SqlEscape(info.EndStation) + "' and SubCityName='" + SqlEscape(info.SubCity) + "' and IsValid='1'");
                                    if (subCityListInfo != null)
                                    {
                                        subCitySWCorpRatioInfo = SWCorpRatio.Instance.FindSingle("StartStation='" + SqlEscape(info.StartStation) + "' and EndStation='" + SqlEscape(subCityListInfo.StationID) + "'");
                                    }
                                }
                                // If the sub-city row is not found, subCitySWCorpRatioInfo stays
                                // null, so the bill is rejected here.
                                if (subCitySWCorpRatioInfo == null)
                                {
                                    MessageDxUtil.ShowTips(this.labStartStation.Text + "到" + this.txtEndStation_New.Text + "，未设置分成比例");
                                    return false;
                                }
                                else
                                {
                                    // Only the two ratios, the two stations and the ID are copied
                                    // into a fresh CorpRatioInfo. Its other fields keep their
                                    // defaults.
                                    corpinfo = new CorpRatioInfo();
                                    corpinfo.ERatio = subCitySWCorpRatioInfo.ERatio;
                                    corpinfo.SRatio = subCitySWCorpRatioInfo.SRatio;
                                    corpinfo.EndStation = subCitySWCorpRatioInfo.EndStation;
                                    corpinfo.StartStation = subCitySWCorpRatioInfo.StartStation;
                                    corpinfo.ID = subCitySWCorpRatioInfo.ID;
                                }
                            }

                        }
                        else//否则
                        {
                            // costinfo is a form field. A zero sum of GLF, XCF, ZCF and GSCB
                            // blocks the save, and so does a zero DDZCB. For example, 0 + 0 + 0 +
                            // 0 = 0 shows the head-office message.
                            if (costinfo.GLF + costinfo.XCF + costinfo.ZCF + costinfo.GSCB == 0)
                            {
                                MessageDxUtil.ShowTips("请联系总部检查分拨成本设置!");
                                return false;
                            }
                            if (costinfo.DDZCB == 0)
                            {
                                MessageDxUtil.ShowTips("请联系总部检查到达网点成本设置!");
                                return false;
                            }
                        }
                    }
                    //--防止修改的图片以及操作
                    DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select getdate(),state from tf_freightbill where billid='" + SqlEscape(info.BillID) + "'");
                    // The query returns the server's getdate() and the bill's stored state. The
                    // server time becomes FillDate and is reused below as the consume date. The
                    // edit is refused unless the state still equals the description of
                    // FreightState DY, so a bill whose state changed after the form loaded is not
                    // overwritten.
                    if (dt.Rows.Count > 0)
                    {
                        info.FillDate = dt.Rows[0][0].ToString().ToDateTime();
                        if (dt.Rows[0][1].ToString() != DALSQL.FreightState.GetDescription(DALSQL.FreightState.States.DY))
                        {
                            MessageDxUtil.ShowTips("票据状态发生改变，不能修改票据");
                            return false;
                        }
                    }
                    // oldCarriage is the charge as loaded. For example, with an old value of 100,
                    // a new value of 90 stops here, while 120 passes and is logged in the event
                    // description.
                    if (info.Carriage < oldCarriage)
                    {
                        MessageDxUtil.ShowTips("运费修改只能少改多");
                        return false;
                    }
                    //----操作事件
                    FreightEventInfo oEvent = new FreightEventInfo();
                    oEvent.BillID = info.BillID;
                    // The operator name joins company, department, station and full name with
                    // hyphens, for example "A-B-C-D".
                    oEvent.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                    oEvent.OperStation = LoginUserInfo.StationID;
                    oEvent.DirectName = "电脑端票据修改";
                    // The description starts as the local IP and MAC. A carriage change is
                    // prefixed to it, for example "运费由100改为120。IP:...".
                    oEvent.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();
                    if (info.Carriage != oldCarriage)
                    {
                        oEvent.Description = "运费由" + oldCarriage + "改为" + info.Carriage + "。" + oEvent.Description;
                    }
                    // listOfconsume stays empty for payment types other than "储值", so BillUpdate
                    // then receives no consume rows.
                    List<ConsumeListInfo> listOfconsume = new List<ConsumeListInfo>();
                    // For stored-value payment a consume row for the new total is sent, preceded by
                    // one reversing the last charge for this member and bill when such a charge exists.
                    if (txtPayment.EditValue.ToString() == "储值")
                    {
                        //会员消费
                        var lastConsume = CallerFactory<IConsumeListService>.Instance.FindSingle2("MemberID='" + SqlEscape(txtSCardNum.Text) + "'", "order by ID desc");
                        // The newest consume row for both this member and this bill is the charge
                        // to reverse. lastConsume is the member's newest row overall and carries
                        // the current balance.
                        ConsumeInfo = CallerFactory<IConsumeListService>.Instance.FindSingle2("MemberID='" + SqlEscape(txtSCardNum.Text) + "' and BillID='" + SqlEscape(txtBillID.Text) + "'", "order by ID desc");
                        if (ConsumeInfo != null)
                        {
                            // Negating Cash turns the earlier charge into a refund, and Balance adds
                            // it back to the member's latest balance; e.g. Cash -50 with Balance 100 becomes Cash 50, Balance 150.
                            ConsumeInfo.Cash = -ConsumeInfo.Cash;
                            ConsumeInfo.Balance = lastConsume.Balance + ConsumeInfo.Cash;
                            // The reversal is dated with the server time read by the state query
                            // above.
                            ConsumeInfo.ConsumeDate = dt.Rows[0][0].ToString().ToDateTime();
                            ConsumeInfo.Remark = "修改票据还原消费金额";
                            ConsumeInfo.BillID = this.txtBillID.Text;
                            listOfconsume.Add(ConsumeInfo);
                        }
                        else
                        {
                            // With no earlier charge for this bill, the member's latest row
                            // becomes the basis that SetConsume adds the new charge to.
                            ConsumeInfo = lastConsume;
                        }
                        // SetConsume bases the new charge's Balance on ConsumeInfo.Balance, which
                        // already includes any refund, so it must run after the lines above.
                        SetConsume("update", dt.Rows[0][0].ToString().ToDateTime());
                        // consume is the form field filled by SetConsume. It is added after any
                        // reversal, so the refund comes first in the list.
                        listOfconsume.Add(consume);
                    }
                    // BillUpdate receives the bill, the event, the ID, the ratio, the consume rows
                    // and memberPoint, which btnSave_Click filled. A positive result means
                    // success, -2 means the member card cannot ship from this station, and any
                    // other value is a general failure.
                    int result = CallerFactory<IFreightBillService>.Instance.BillUpdate(info, oEvent, info.ID, corpinfo, listOfconsume, memberPoint);

                    if (result > 0)
                    {
                        if (chkPrintLable.Checked)
                        {
                            // Labels print only when the checkbox is ticked and the count parses
                            // above 0. Text that is not numeric becomes 0 and skips printing.
                            if (txtPrintNum.Text.ToInt32(0) > 0)
                            {
                                print.PrintLabel(info.BillID, txtPrintNum.Text, null);
                            }
                        }
                        MessageDxUtil.ShowTips("修改成功");
                        //保存成功后 自动关闭
                        base.DialogResult = DialogResult.OK;
                        // Closing with DialogResult.OK tells the calling form that the edit went
                        // through.
                        base.Close();
                        return true;
                    }
                    else
                    {
                        if (result == -2)
                        {
                            MessageDxUtil.ShowTips("会员卡" + info.SCardNum + "不能在当前网点发货！");
                        }
                        else
                            MessageDxUtil.ShowTips("修改失败");
                    }
                }
                catch (Exception ex)
                {
                    // An exception from any service call is logged and shown, and the method then
                    // returns false at the end.
                    LogTextHelper.Error(ex.Message);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }

        /// <summary>
        /// 设置会员卡消费明细
        /// </summary>
        /// <param name="dtime"></param>
        private void SetConsume(string cmd, DateTime dtime)
        {
            // Fills the shared consume field for the save. cmd "add" replaces dtime with a fresh
            // server time, and any other cmd keeps dtime.
            consume.MemberID = this.txtSCardNum.Text;
            consume.ConsumeDate = dtime;
            // Cash is the bill total negated by prefixing "-" to the text, so "150" gives -150.
            // The text must be a plain unsigned number for Convert.ToDecimal to parse it.
            consume.Cash = Convert.ToDecimal("-" + this.txtCarriageTotal.Text);
            if (cmd == "add")
            {
                // For a new bill the date passed in is replaced by the server's getdate() when the
                // query returns a row.
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable("select getdate()");
                if (dt.Rows.Count > 0)
                {
                    consume.ConsumeDate = Convert.ToDateTime(dt.Rows[0][0]);
                }
                consume.Remark = "开票消费";
            }
            else
            {
                consume.Remark = "修改票据消费金额";
            }
            consume.ConsumeType = "1";
            // Balance is the basis row's balance plus the negative Cash. For example, a basis of
            // 150 and a total of 80 give Cash -80 and Balance 70. ConsumeInfo must be set before
            // this call.
            consume.Balance = ConsumeInfo.Balance + consume.Cash;
            consume.ConsumeFee = 0;
            consume.OperName = LoginUserInfo.FullName;
            consume.BillID = this.txtBillID.Text;
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //数据验证
            if (!CheckInput())
            {
                return;
            }
            // The member label must begin with the sender name, compared ordinally. For example, a
            // member "AB" with sender "A" passes. On a mismatch only a No answer stops the save.
            if (txtSCardNum.Text.Trim() != "")
            {
                if (!lblMemberName.Text.StartsWith(txtSName.Text.Trim(), StringComparison.Ordinal))
                {
                    if (MessageDxUtil.ShowYesNoAndWarning("发货人姓名与会员姓名不符，是否继续?") == DialogResult.No) return;
                }
            }

            if (txtSCardNum.Text.Trim() != "")
            {
                if (LoginUserInfo.MustBF)
                {
                    MemberSInfo member = CallerFactory<IMemberSService>.Instance.FindSingle(" MemberID='" + SqlEscape(txtSCardNum.Text.Trim()) + "'");
                    // MustBF members need a declared value above 0 when the logged-in user's
                    // MustBF flag is on; member is not checked for null.
                    if (member.MustBF != "0" && this.txtFreightValue.Text.ToDecimal(0) == 0)
                    {
                        MessageDxUtil.ShowTips("会员,声明价值必须大于0");
                        txtFreightValue.Focus();
                        return;
                    }
                }
            }
            // The label-count cap applies only when printing is ticked and lblMinNum is 0. A count
            // above the LabelPrintNum config value asks for confirmation, so with a cap of 10, a
            // request for 12 prompts.
            if (chkPrintLable.Checked && this.lblMinNum.Text.ToInt32(0) == 0)
            {
                DataTable dtnum = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='LabelPrintNum' and IsUse='1'");
                if (dtnum.Rows.Count > 0)
                {
                    if (txtPrintNum.Text.ToInt32(0) > dtnum.Rows[0]["ConValue"].ToString().ToInt32(0))
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("标签份数过大，是否继续保存打印?") == DialogResult.No) return;
                    }
                }
            }
            string payment = this.txtPayment.EditValue.ToString();
            string endstations = this.txtEndStation_New.EditValue.ToString();
            //判断是否本城 是否到达站有效
            DataTable dtyx = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,StartCZLF,EndCZLF,IsValid,IsOutSide,IsFYMain,IsSecondSendCar,StationName,ExtSysID from tm_citylist where StationID in('" + SqlEscape(this.labStartStationID.Text) + "','" + SqlEscape(endstations) + "')");
            // dtyx holds the start and end station rows from one query. If the table is empty, or
            // either station row is missing, the save stops with "信息读取失败". When both IDs are
            // equal, one row serves both Select calls.
            if (dtyx.Rows.Count > 0)
            {
                DataRow[] dyr = dtyx.Select("StationID='" + SqlEscape(this.labStartStationID.Text) + "'");
                DataRow[] dyrend = dtyx.Select("StationID='" + SqlEscape(endstations) + "'");
                if (dyr.Length > 0 && dyrend.Length > 0)
                {
                    // Weight and volume are required only when one of them is 0 and either the
                    // start station's StartCZLF or the end station's EndCZLF is "1". Focus goes to
                    // weight first if it is empty, otherwise to volume.
                    if (this.txtWeight.Text.ToDecimal(0) == 0 || this.txtBulk.Text.ToDecimal(0) == 0)
                    {
                        if (dyr[0]["StartCZLF"].ToString() == "1" || dyrend[0]["EndCZLF"].ToString() == "1")
                        {
                            MessageDxUtil.ShowTips("称重量方必须输入重量体积");
                            if (this.txtWeight.Text.ToDecimal(0) == 0)
                            {
                                this.txtWeight.Focus();
                            }
                            else
                            {
                                this.txtBulk.Focus();
                            }
                            return;
                        }
                    }
                    // Both stations must have IsValid "1".
                    if (dyr[0]["IsValid"].ToString() != "1")
                    {
                        MessageDxUtil.ShowTips("起运站已停运，禁止开票");
                        return;
                    }
                    if (dyrend[0]["IsValid"].ToString() != "1")
                    {
                        MessageDxUtil.ShowTips("到达站已停运，禁止开票");
                        return;
                    }
                    //判断是否是新增 还是修改
                    if (this.txtBillID.Text.Trim() != "")
                    {
                       
                        // For an existing bill number, this reads the station stored as the bill's
                        // end station. The change is refused when ExtSysID differs, or when
                        // IsFYMain differs and either side is "1". For example, "1" to "0" is
                        // refused, while "0" to "2" with the same ExtSysID is allowed.
                        DataTable dtold = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select IsFYMain,ExtSysID from TM_CityList where StationID in (select EndStation from TF_Freightbill where billid='" + SqlEscape(this.txtBillID.Text.Trim()) + "')");
                        //不同模式不能更改
                        if ( ( dtold.Rows[0]["IsFYMain"].ToString()!= dyrend[0]["IsFYMain"].ToString() && ( dtold.Rows[0]["IsFYMain"].ToString()== "1" || dyrend[0]["IsFYMain"].ToString() == "1" )) || dtold.Rows[0]["ExtSysID"].ToString()!=dyrend[0]["ExtSysID"].ToString())
                        {
                            MessageDxUtil.ShowTips("不能改到达站为" + dyrend[0]["StationName"].ToString());
                            return;
                        }
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("信息读取失败");
                    return;
                }
            }
            else
            {
                MessageDxUtil.ShowTips("信息读取失败");
                return;
            }


            // ControlCommision runs only when the collect-on-delivery amount is above 0. A result
            // of "1" means the receiver is blacklisted and "2" means the sender is. Any other
            // result continues.
            if (this.txtCommision.Text.ToDecimal(0) > 0)
            {
                string returnresult = ControlCommision(endstations);
                if (returnresult == "1")
                {
                    MessageDxUtil.ShowTips("该收货人为黑名单用户，不能开代收款!");
                    return;
                }
                else if (returnresult == "2")
                {
                    MessageDxUtil.ShowTips("该发货人为黑名单用户，不能开代收款和保费!");
                    return;
                }
            }

            if (payment == "代扣")
            {
                int Commision = this.txtCommision.Text.ToInt32(0);
                int SHFValue = this.txtSHFValue.Text.ToInt32(0);
                decimal Carriage = this.txtCarriage.Text.ToDecimal(0);
                int Multiple = 0;
                SysConfigInfo syconfig = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='CommisionMin'");
                if (syconfig != null)
                {
                    Multiple = syconfig.ConValue.ToString().ToInt32(0);
                }
                // For "代扣", COD must be at least (delivery fee + carriage) × CommisionMin; e.g.
                // 200 + 50 with a multiple of 2 needs at least 500. With no config row the
                // multiple is 0 and any amount passes.
                if (Commision < ((SHFValue + Carriage) * Multiple))
                {
                    MessageDxUtil.ShowTips("请增加代收货款");
                    txtCommision.Focus();
                    return;
                }
            }



            // ConsumeInfo is reloaded here as the member's newest consume row. IsConsume reads its
            // Balance, and SaveUpdated replaces it with its own lookup.
            ConsumeInfo = CallerFactory<IConsumeListService>.Instance.FindSingle2("MemberID='" + SqlEscape(this.txtSCardNum.Text) + "'", "order by ID desc");
            if (txtSCardNum.Text.Trim() != "")
            {
                // memberPoint and carriage are set only when a card number is entered.
                memberPoint.MemberId = txtSCardNum.Text.Trim();
                carriage = txtCarriage.Text.Trim().ToDecimal(0);
                memberPoint.Recorder = LoginUserInfo.FullName;
            }

            // The save button stays disabled until both paths return, and it is then re-enabled
            // whatever the outcome.
            this.btnSave.Enabled = false;

            // billType "3" takes the update path with an "update" balance check. Any other value
            // takes the add path.
            if (this.billType == "3")//修改
            {
                //验证金额是否足够
                bool result = IsConsume(ConsumeInfo, payment, "update");
                if (result)
                {
                    if (this.txtSCardNum.Text.Trim() != "" || this.OldCardNum.Trim() != "")
                    {
                        // Points are the new carriage rounded to a whole number through "f0", so
                        // 120.6 gives 121. LastPoints rounds PreCarriage the same way. These are
                        // set when either the new or the old card is present, so clearing the card
                        // still records OldCardNum.
                        memberPoint.Points = this.txtCarriage.Text.Trim().ToDecimal(0).ToString("f0").ToInt32(0);
                        memberPoint.LastPoints = PreCarriage.ToString("f0").ToInt32(0);
                        memberPoint.OldMemberId = OldCardNum;
                        memberPoint.Remark = "票据修改运费由:"+PreCarriage.ToString()+"改为;"+this.txtCarriage.Text.Trim();
                    }
                    SaveUpdated();
                }
            }
            else
            {
                //验证金额是否足够
                bool result = IsConsume(ConsumeInfo, payment, "add");
                if (result)
                {
                    if (this.txtSCardNum.Text.Trim() != "")
                    {
                        memberPoint.OldMemberId = "";
                        // Points for a new bill are the carriage divided by pointRate and floored.
                        // For example, 250 with a pointRate of 100 gives 2.
                        memberPoint.Points = Convert.ToInt32(Math.Floor((double)this.carriage / this.pointRate));
                        memberPoint.Remark = "新增积分";
                    }
                    SaveAddNew();
                }
            }
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// 判断金额是否大于金额
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool IsConsume(ConsumeListInfo info, string payment, string cmd)
        {
            //当前余额小于开票金额提示
            if (payment == "储值")
            {
                // A null info means the member has no consume row, and this is reported as a zero
                // balance.
                if (info != null)
                {
                    decimal addnum = 0;
                    decimal balance = info.Balance;
                    decimal carriagetotal = this.txtCarriageTotal.Text.ToDecimal(0);
                    // On update, the old bill's total is added back if it was also paid by stored
                    // value, because saving reverses that charge. For example, a balance of 30
                    // plus an old total of 50 gives 80, which covers a new total of 70.
                    if (cmd == "update")
                    {
                        FreightBillInfo old = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + SqlEscape(this.txtBillID.Text) + "'");
                        if (old != null)
                        {
                            if (old.Payment == "储值")
                            {
                                addnum = old.CarriageTotal;
                            }
                        }
                    }
                    if ((balance + addnum) < carriagetotal)
                    {
                        MessageDxUtil.ShowTips("会员卡余额不足，请充值");
                        return false;

                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("会员卡余额为零，请充值");
                    return false;

                }
                return true;
            }
            else
                return true;
        }

        /// <summary>
        /// 转义拼接到查询条件中的值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Returns null for null. Otherwise it doubles each single quote, so a'b becomes a''b,
            // and leaves all other characters unchanged.
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }
    }
}
