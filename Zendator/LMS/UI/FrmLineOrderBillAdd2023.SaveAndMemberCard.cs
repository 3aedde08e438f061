/*
 * Validates and saves a new freight bill from the order form, including member-card lookup and
 * stored-value charging. btnSave_Click runs the input checks, loads the member's latest consume
 * record, checks the balance through IsConsume, sets member points and then calls SaveAddNew.
 * SaveAddNew resolves the share ratio or cost settings, builds the direct and event records, fills
 * the shared consume field through SetConsume for stored-value payment, sends everything to
 * BillInsert in one call, then prints and resets the form. The member-card handlers share the flag
 * field, so a Return key and the Leave that follows run one lookup between them. DealScardNum
 * fills the member fields from dtMemberSend, which SchMemberTable loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;


namespace Zendator.LMS.UI
{
    public partial class FrmLineOrderBillAdd2023 : BaseEditFormMY
    {
        /// <summary>
        /// 保存(新增记录)
        /// </summary>
        /// <returns></returns>
        public override bool SaveAddNew()
        {
            // A fresh tempInfo is built on every save; SetInfo fills it from the form, and a false
            // result stops the save here.
            tempInfo = new FreightBillInfo();
            if (!SetInfo(tempInfo)) return false;
            if (tempInfo.EndStation == "")
            {
                MessageDxUtil.ShowTips("到达站无效");
                return false;
            }          
            try
            {
                //选择手工输入票号才验证票号是否已存在
                if (billType == "0")
                {
                    // Automatic numbering skips this check because BillInsert returns the new bill
                    // number, which is written back at 163.
                    bool exist = CallerFactory<IFreightBillService>.Instance.IsExistKey("BillID", tempInfo.BillID);
                    if (exist)
                    {
                        MessageDxUtil.ShowTips("指定的【票号】已经存在，不能重复添加，请修改");
                        return false;
                    }
                }
                CorpRatioInfo corpRatioInfo = null;
                SWCorpRatioInfo swCorpRatioInfo = null;
                //创建明细对象
                FreightDirectsInfo freightDirectInfo;
                FreightEventInfo freightEventInfo;

                string pickTime;
                string ret, sql;
                // Takes the time from the database server, not the client clock, so FillDate and
                // SendDate agree with server-side records; the same row is read again later for
                // pickTime.
                DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                if (dt.Rows.Count > 0)
                {
                    tempInfo.FillDate = tempInfo.SendDate = dt.Rows[0][0].ToString().ToDateTime();
                }
                // Both stations inside ("0" on both labels): the ratio is looked up by start
                // station, end station and send date as yyyy-MM-dd, and a missing ratio blocks the
                // save.
                if (labStartStationIsOutside.Text == "0" && labEndStationIsOutside.Text == "0")
                {
                    //获取分成比例
                    corpRatioInfo = CallerFactory<ICommonFunctionService>.Instance.IsExistsCorpRatio(tempInfo.StartStation, tempInfo.EndStation, tempInfo.SendDate.ToString("yyyy-MM-dd"));
                    if (corpRatioInfo == null)
                    {
                        MessageDxUtil.ShowTips(labStartStation.Text + "到" + txtEndStation_New.Text + "，未设置分成比例");
                        return false;
                    }
                }
                else
                {
                    // An outside station with FP_Type "3" needs an SW ratio, "4" needs none and
                    // leaves corpRatioInfo null, and any other type is checked against the cost
                    // settings in costinfo.
                    if (tempInfo.FP_Type == "3" || tempInfo.FP_Type == "4")
                    {
                        if (tempInfo.FP_Type == "4")//外县结算路由
                        {
                            //不需要取比例
                        }
                        else
                        { 
                            // With no sub-city, or a sub-city equal to the end station text, the
                            // ratio is keyed on the end station; otherwise the valid sub-city
                            // under that end station supplies the StationID used as the end of the
                            // route.
                            if (((String.IsNullOrEmpty(tempInfo.SubCity))||(tempInfo.SubCity == txtEndStation_New.Text)))
                            {
                                swCorpRatioInfo = SWCorpRatio.Instance.FindSingle("StartStation='" + EscapeSqlValue(tempInfo.StartStation) + "' and EndStation='" + EscapeSqlValue(tempInfo.EndStation) + "'");
                            }
                            else
                            {
                                SubCityInfo subCityInfo = SubCity.Instance.FindSingle("BelongStationID='" + EscapeSqlValue(tempInfo.EndStation) + "' and SubCityName='" + EscapeSqlValue(tempInfo.SubCity) + "' and IsValid='1'");
                                if (subCityInfo != null)
                                {
                                    swCorpRatioInfo = SWCorpRatio.Instance.FindSingle("StartStation='" + EscapeSqlValue(tempInfo.StartStation) + "' and EndStation='" + EscapeSqlValue(subCityInfo.StationID) + "'");
                                }
                            }
                            if (swCorpRatioInfo == null)
                            {
                                MessageDxUtil.ShowTips(labStartStation.Text + "到" + txtEndStation_New.Text + "，未设置分成比例");
                                return false;
                            }
                            // The SW ratio is copied into a CorpRatioInfo so that BillInsert takes
                            // the same ratio type from every branch.
                            corpRatioInfo = new CorpRatioInfo();
                            corpRatioInfo.ERatio = swCorpRatioInfo.ERatio;
                            corpRatioInfo.SRatio = swCorpRatioInfo.SRatio;
                            corpRatioInfo.EndStation = swCorpRatioInfo.EndStation;
                            corpRatioInfo.StartStation = swCorpRatioInfo.StartStation;
                            corpRatioInfo.ID = swCorpRatioInfo.ID;
                        }
                    }
                    else
                    {
                        // The four allocation cost parts must not add up to zero; for example
                        // 0+0+0+0 blocks the save with a message.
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
                        // The transfer-station cost is needed only when the sub-city text differs
                        // from the end station text.
                        if (txtEndStation_New.Text != txtSubCity_New.Text)
                        {
                            if (costinfo.CB_DDZCB == 0)
                            {
                                MessageDxUtil.ShowTips("请联系总部检查中转站成本设置!");
                                return false;
                            }
                        }
                    }
                }


                freightDirectInfo = new FreightDirectsInfo();
                freightDirectInfo.BillID = tempInfo.BillID;
                // The operator string joins company, department, station and user name with
                // hyphens; the char '-' and the string "-" both concatenate as a hyphen.
                freightDirectInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightDirectInfo.OperStation = LoginUserInfo.StationID;
                freightDirectInfo.DirectName = "揽货成功";
                // Records the local IP and MAC address with the direct entry; the event entry at
                // 142 gets the same text.
                freightDirectInfo.Description = "订单转运单。IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();
                freightDirectInfo.OperType = "系统";

                //创建事件信息
                freightEventInfo = new FreightEventInfo();
                freightEventInfo.BillID = tempInfo.BillID;
                freightEventInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightEventInfo.OperStation = LoginUserInfo.StationID;
                freightEventInfo.DirectName = "揽货开票成功";
                freightEventInfo.Description = "订单转运单。IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();

                // Stored-value payment fills the shared consume field before the insert.
                // SetConsume reads txtBillID.Text as it stands at this point, before 163 writes
                // the returned number.
                if (txtPayment.EditValue.ToString() == "储值")
                {
                    SetConsume("add", System.DateTime.Now);
                }
                // For WeChat orders ("1"), the direct and event names carry a WeChat marker.
                if (isWeChat == "1")
                {
                    freightDirectInfo.DirectName = "揽货成功(微信)";
                    freightEventInfo.DirectName = "揽货开票成功(微信)";
                }

                //明细记录
                pickTime = dt.Rows[0][0].ToString().ToDateTime().ToString("yyyy-MM-dd");
                bool IsWx = true;
                // Passes the trimmed ID card number to BillInsert as the @IDNumber parameter.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("@IDNumber", txtIDCard.Text.Trim());
                // The bill, direct, event, ratio, consume and point records go in one call. The
                // result is either the new bill number or a string starting with "error".
                ret = CallerFactory<IFreightBillService>.Instance.BillInsert(tempInfo, freightDirectInfo, freightEventInfo,
                               corpRatioInfo, consume, memberPoint, "0", LoginUserInfo.SType, dic, null, null);
                if (ret.Substring(0, 5) != "error")
                {
                    // On success the returned number replaces the bill number on both the record
                    // and the text box, so the printing and WeChat update below use it.
                    tempInfo.BillID = txtBillID.Text = ret;
                    MessageDxUtil.ShowTips("开票成功");
                    string newstation = tempInfo.EndStation;
                    // In billType "1" the form is disabled while printing, and the station fields
                    // are set to the texts shown on the form before the bill is printed.
                    if (billType == "1")
                    {
                        this.Enabled = false;
                        tempInfo.StartStation = labStartStation.Text;
                        tempInfo.EndStation = txtEndStation_New.Text;


                        // isWeChat "2" never prints the bill; other values print only when the
                        // checkbox is ticked.
                        if (isWeChat != "2")
                        {
                            if (chkPrintbill.Checked)
                            {
                                print.PrintBill(tempInfo, "", LoginUserInfo, null, null, null);
                            }
                        }
                        this.Enabled = true;
                        txtBillID.Text = "";
                        if (isWeChat == "1")
                        {
                            // Links the WeChat order row (the ID field) to the new bill with
                            // Status '1', then closes the form.
                            sql = "update T_WX_Order set ExtBillID='" + EscapeSqlValue(tempInfo.BillID) + "',Status='1' where ID='" + EscapeSqlValue(ID) + "'";
                            CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql);
                            txtWeCharOrder.Focus();
                            this.Close();
                        }
                        else
                        {
                            txtTransType.Focus();
                        }

                    }
                    else
                    {
                        // Other bill types reset the transport type to the login user's default.
                        txtTransType.EditValue = LoginUserInfo.TransType;
                    }
                    //打印
                    if (chkPrintLable.Checked)
                    {
                        // Labels print only for a positive count; text that does not parse counts
                        // as 0.
                        if (txtPrintNum.Text.ToInt32(0) > 0)
                        {
                            //标签
                            print.PrintLabel(tempInfo.BillID, txtPrintNum.Text, null);
                        }
                    }
                }
                else
                {
                    LogTextHelper.Error(ret);
                    // Remove(0, 6) drops the five-letter "error" prefix and the one character
                    // after it before the message is shown.
                    MessageDxUtil.ShowError("开票失败:" + ret.Remove(0, 6));
                }

            }
            catch (System.Exception ex)
            {
                // Re-enables the form because the exception may come while it is disabled for
                // printing.
                this.Enabled = true;
                LogTextHelper.Error(ex.Message);
                MessageDxUtil.ShowError(ex.Message);
            }
            // Every path returns false, including after a successful insert; success is reported
            // only through the tip message.
            return false;
        }

        /// <summary>
        /// Editing an existing bill is not handled here.
        /// </summary>
        public override bool SaveUpdated() { return false; }
        private void SetConsume(string cmd, DateTime dtime)
        {

            // Fills the shared consume record that SaveAddNew passes to BillInsert.
            consume.MemberID = txtSCardNum.Text;
            consume.ConsumeDate = dtime;
            // A minus sign is put in front of the total text, so "120" becomes -120; the text must
            // be a plain non-negative number to convert.
            consume.Cash = Convert.ToDecimal("-" + txtCarriageTotal.Text);
            // "add" replaces dtime with the server time and uses the billing remark; any other
            // command keeps dtime and uses the amendment remark.
            if (cmd == "add")
            {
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
            consume.ConsumeType = "1";//1支出，0储值
            // New balance is the last consume record's balance plus the negative cash, e.g. 500 +
            // (-120) = 380. ConsumeInfo is non-null here, because IsConsume rejects a stored-value
            // save without it.
            consume.Balance = ConsumeInfo.Balance + consume.Cash;
            consume.ConsumeFee = 0;
            consume.OperName = LoginUserInfo.FullName;
            consume.BillID = txtBillID.Text;
        }


        /// <summary>
        /// 开票保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {


            // Checks run in order, and each failure shows a message, sometimes sets focus, and
            // returns before anything is saved.
            if (!CheckInput())
            {
                return;
            }

            if (txtSCardNum.Text.Trim() != "")
            {
                // Compares the first N characters of the member label (name followed by phone)
                // with the sender name, N being the name's length; for example the label "AB123"
                // matches the sender "AB".
                if (lblMemberName.Text.Substring(0, txtSName.Text.Trim().Length) != txtSName.Text.Trim())
                {
                    if (MessageDxUtil.ShowYesNoAndWarning("发货人姓名与会员姓名不符，是否继续?") == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            // Declared value is required only when the login user has MustBF set and the member's
            // MustBF is not "0".
            if (txtSCardNum.Text.Trim() != "" && LoginUserInfo.MustBF == true)
            {
                MemberSInfo mModel = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + EscapeSqlValue(txtSCardNum.Text.Trim()) + "'");
                if (mModel.MustBF != "0")
                {
                    if (txtFreightValue.Text.ToDecimal(0) == 0)
                    {
                        MessageDxUtil.ShowTips("会员,声明价值必须大于0");
                        txtFreightValue.Focus();
                        return;
                    }
                }
            }
            // The label-count limit from the LabelPrintNum setting applies only when lblMinNum is
            // 0; going over it asks for confirmation, and it does not block.
            if (chkPrintLable.Checked && lblMinNum.Text.ToInt32(0) == 0)
            {
                DataTable dtls = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='LabelPrintNum' and IsUse='1'");
                if (dtls.Rows.Count > 0)
                {
                    if (txtPrintNum.Text.ToInt32(0) > dtls.Rows[0]["ConValue"].ToString().ToInt32(0))
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("标签份数过大，是否继续保存打印?") == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
            }
            string payment = txtPayment.EditValue.ToString();

            string pstation = txtEndStation_New.EditValue.ToString();
            // Loads both stations in one query. If start and end are the same station, the one row
            // matches both Select calls below.
            DataTable dtcitylist = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,StartCZLF,EndCZLF,IsValid,IsOutSide,ExtSysID "
                                              + "from tm_citylist where StationID in('" + EscapeSqlValue(labStartStationID.Text) + "','" + EscapeSqlValue(pstation) + "')");
            if (dtcitylist.Rows.Count > 0)
            {
                DataRow[] dr1 = dtcitylist.Select("StationID='" + labStartStationID.Text + "'");
                DataRow[] dr2 = dtcitylist.Select("StationID='" + pstation + "'");
                if (dr1.Length > 0 && dr2.Length > 0)
                {
                    // When weight or volume is zero and either the start station's StartCZLF or
                    // the end station's EndCZLF is "1", both must be entered; focus goes to the
                    // weight first when it is zero.
                    if (txtWeight.Text.ToDecimal(0) == 0 || txtBulk.Text.ToDecimal(0) == 0)
                    {
                        if (dr1[0]["StartCZLF"].ToString() == "1" || dr2[0]["EndCZLF"].ToString() == "1")
                        {
                            MessageDxUtil.ShowTips("称重量方必须输入重量体积");
                            if (txtWeight.Text.ToDecimal(0) == 0)
                            {
                                txtWeight.Focus();
                            }
                            else
                            {
                                txtBulk.Focus();
                            }
                            return;
                        }
                    }

                    // Both stations must have IsValid "1".
                    if (dr1[0]["IsValid"].ToString() != "1")
                    {
                        MessageDxUtil.ShowTips("起运站已停运，禁止开票");
                        return;
                    }
                    if (dr2[0]["IsValid"].ToString() != "1")
                    {
                        MessageDxUtil.ShowTips("到达站已停运，禁止开票");
                        return;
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

            // Runs the blacklist check only when a collection amount is entered; the messages show
            // which of the two result codes refers to the receiver and which to the sender.
            if (txtCommision.Text.ToDecimal(0) > 0)
            {
                string info = ControlCommision(pstation);
                if (info == "1")
                {
                    MessageDxUtil.ShowTips("该收货人为黑名单用户，不能开代收款!");
                    return;
                }
                else if (info == "2")
                {
                    MessageDxUtil.ShowTips("该发货人为黑名单用户，不能开代收款和保费!");
                    return;
                }
            }
            // For this payment the collection amount must cover (delivery fee + carriage) ×
            // CommisionMin, e.g. 10 + 50 with a minimum of 1 needs at least 60; without the
            // setting the minimum is 0 and any amount passes.
            if (payment == "代扣")
            {
                //目前新增功能,要求代收款中包含代扣费用
                int commValue = txtCommision.Text.ToInt32(0);
                int shFee = txtSHFValue.Text.ToInt32(0);
                decimal carriageValue = txtCarriage.Text.ToDecimal(0);
                int min = 0;
                SysConfigInfo info = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='CommisionMin'");
                if (info != null)
                {
                    min = info.ConValue.ToString().ToInt32(0);
                }
                if (commValue < (shFee + carriageValue) * min)
                {
                    MessageDxUtil.ShowTips("请增加代收货款");
                    txtCommision.Focus();
                    return;
                }
            }


            // Loads the newest consume record for the card, highest ID first; IsConsume and
            // SetConsume read its balance.
            ConsumeInfo = CallerFactory<IConsumeListService>.Instance.FindSingle2("MemberID='" + EscapeSqlValue(txtSCardNum.Text) + "'", "order by ID desc");
            // The point record and carriage are set only when a card number is entered.
            if (txtSCardNum.Text.Trim() != "")
            {
                memberPoint.MemberId = txtSCardNum.Text.Trim();
                carriage = txtCarriage.Text.Trim().ToDecimal(0);
                memberPoint.Recorder = LoginUserInfo.FullName;
            }


            // The button stays disabled until 417, so a second click cannot start another save;
            // returns before this point leave it untouched.
            btnSave.Enabled = false;


            // billType "3" does not save from here.
            if (billType != "3")
            {
                bool re = IsConsume(ConsumeInfo, payment, "add");
                if (re)
                {
                    if (txtSCardNum.Text.Trim() != "")
                    {
                        memberPoint.OldMemberId = "";
                        // Points are the carriage divided by pointRate, rounded down, e.g.
                        // carriage 95 with pointRate 10 gives 9.
                        memberPoint.Points = Convert.ToInt32(Math.Floor((double)carriage / pointRate));
                        memberPoint.Remark = "新增积分";
                    }
                   
                    // The result is not used; SaveAddNew reports to the user itself.
                    SaveAddNew();
                }
            }


            btnSave.Enabled = true;
        }

        /// <summary>
        /// Only stored-value payment is checked; every other payment passes. A missing consume
        /// record counts as an empty card.
        /// </summary>
        private bool IsConsume(ConsumeListInfo info, string payment, string cmd)
        {
            if (payment == "储值")
            {
                if (info != null)
                {
                    decimal updateTotal = 0;
                    decimal balance = info.Balance;
                    decimal total = txtCarriageTotal.Text.ToDecimal(0);
                    // When updating, the old bill's stored-value charge is added back to the
                    // balance, e.g. balance 30 + old 100 = 130 covers a new total of 120.
                    if (cmd == "update")
                    {
                        //实时扣费时会员余额应该在原金额的基础上再加上开票的运费
                        FreightBillInfo fit = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + EscapeSqlValue(txtBillID.Text) + "'");
                        if (fit != null)
                        {
                            if (fit.Payment == "储值")
                            {
                                updateTotal = fit.CarriageTotal;
                            }
                        }
                    }

                    if (balance + updateTotal < total)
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
            return true;
        }

        /// <summary>
        /// 会员卡回车事件
        /// </summary>
        private void txtSCardNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting flag to "enter" keeps the Leave handler that follows from running a second
            // lookup; an empty card moves focus to the sender phone and clears the member display.
            if (e.KeyCode == Keys.Return)
            {
                flag = "enter";
                if (txtSCardNum.Text.Trim() != "")
                {
                    GetMemberInfo("", true);//发货人

                }
                else //会员卡为空清除会员信息
                {
                    txtSPhone.Focus();
                    MemberInfoClear();
                }

            }
        }

        /// <summary>
        /// 会员卡离开事件
        /// </summary>
        private void txtSCardNum_Leave(object sender, EventArgs e)
        {
            // Runs the lookup or clear only when Return did not already do it, because
            // txtSCardNum_Enter resets flag on each entry.
            if (flag != "enter")
            {
                if (txtSCardNum.Text.Trim() != "")
                {
                    GetMemberInfo("enter", true);//发货人

                }
                else //会员卡为空清除会员信息
                {
                    // In billType "3" the member display is cleared only when the stored bill
                    // already has a card number.
                    if (billType != "3")//检录
                    {
                        MemberInfoClear();
                    }
                    else
                    {
                        if (CallerFactory<IFreightBillService>.Instance.FindByID(ID).SCardNum != "")
                        {
                            MemberInfoClear();
                        }
                    }
                }
            }
            // Always recomputes costs and the declared-value rule: no card or unknown member means
            // required, and a member with MustBF "0" means not required.
            SetCostValue();
            if (txtSCardNum.Text.Trim() == "")
                bHYMustBF = true;
            else
            {
                MemberSInfo mModel = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + EscapeSqlValue(txtSCardNum.Text.Trim()) + "'");
                if (mModel != null)
                    bHYMustBF = mModel.MustBF == "0" ? false : true;
                else
                    bHYMustBF = true;
            }
            SetBF();


        }
        /// <summary>
        /// Clears the member display and dtMemberSend but leaves the card number text as it is;
        /// PasswordChar '\0' shows the ID card field unmasked.
        /// </summary>
        private void MemberInfoClear()
        {
            lblMemberName.Text = "";
            txtIDCard.Text = "";
            txtIDCard.Properties.PasswordChar = '\0';
            lblIDCard.Text = "";
            lblBalanceStation.Text = "";
            txtTaxType.EditValue = "";
            dtMemberSend = null;
        }
        //验证会员卡
        private void txtSCardNum_DoubleClick(object sender, EventArgs e)
        {
            // Runs the same lookup as Leave, on demand.
            if (txtSCardNum.Text.Trim() != "")
            {
                GetMemberInfo("enter", true);//发货人

            }
        }
        private void txtSCardNum_Enter(object sender, EventArgs e)
        {
            // Resets flag, so the next Leave runs the lookup unless Return is pressed first.
            flag = "";
        }

        /// <summary>
        /// 获取会员卡信息,判断发货人的积分与等级
        /// </summary>
        /// <param name="enter"></param>
        /// <param name="isBind">是否显示会员卡等信息绑定,支付方式等等的</param>
        private void GetMemberInfo(string enter, bool isBind)
        {
            // With isBind true the lookup runs even for an empty card; with false, an empty card
            // only moves focus to the next field for billType "1" or "0".
            if (!isBind)
            {
                if (txtSCardNum.Text.Trim() != "") DealScardNum(enter, isBind);
                else
                {
                    if (billType == "1")
                    {//开票
                        txtEName.Focus();
                    }
                    else if (billType == "0")
                    {
                        txtBillID.Focus();
                    }

                }
            }
            else
            {
                DealScardNum(enter, isBind);
            }
        }
        //根据会员卡查询会员信息
        private void SchMemberTable()
        {

            // Matches the text against either the card number or the phone, limited to valid
            // members not on the blacklist. A phone number can match several rows, and
            // DealScardNum reads only the first.
            string sql = " isValid=1 and (MemberId='" + EscapeSqlValue(txtSCardNum.Text.Trim()) + "' or Tel='"
                + EscapeSqlValue(txtSCardNum.Text.Trim()) + "') and IsBlackList=0";
            dtMemberSend = CallerFactory<IMemberSService>.Instance.FindByView("V_Members", sql);
            if (dtMemberSend.Rows.Count == 0)
            {
                // When the view returns nothing, the same filter runs against the member table
                // joined to its level table, with the column aliases the rest of the code reads.
                string sql1 = @"SELECT   a.ID, OpeningStation, MemberID, MemberName, 
                BankName, OpeningBank, BankCard, 
                CardName, TransType, SumBalance, Savings, 
                SumCarriage, LevelCode, SumPoints, 
                IsBlackList, LastMDate, a.IsValid, OldMemberID, 
                Birthday, Sex, Company, Tel, 
                Address, MDate, IDCard, PayType, 
                Remark, ISNULL(TaxType, '') AS TaxType, 
                b.Name AS LevelName, MemberName SendName, Tel SendPhone, 
                BalanceStation, IsBack, IsVIP, YF_YPJS, 
                YF_XPJS, YF_AddGoods, QJ_YPYF, QJ_XPJS, 
                QJ_AddGoods, HH_YPJS, HH_XPJS, 
                HH_AddGoods, SumLineGoodsName, IfDiscount, 
                DiscountType, DiscountPrice, DiscountRate, 
                TransLB, MLastFreightName LastFreightName, MLastPack LastPack, 
                DiscountStationIDs,MustBF
FROM      TC_MemberS a WITH (nolock) INNER JOIN
                TC_MemberLevel b WITH (nolock) ON a.LevelCode = b.Code where a.isValid=1 and (MemberId='"
                + EscapeSqlValue(txtSCardNum.Text.Trim()) + "' or Tel='" + EscapeSqlValue(txtSCardNum.Text.Trim()) + "') and IsBlackList=0";
                dtMemberSend = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql1);
            }
        }
        private void ClearMemberTxt()
        {
            txtSCardNum.Text = "";
            // isWXLevel is false only while Focus runs, so code triggered by the focus change sees
            // false; Focus also raises txtSCardNum_Enter, which resets flag.
            isWXLevel = false;
            txtSCardNum.Focus();
            isWXLevel = true;
            MemberInfoClear();
        }
        private void DealScardNum(string enter, bool isBind)
        {
            // All fields below come from row 0 of dtMemberSend.
            SchMemberTable();
            if (dtMemberSend.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("会员卡不存在,或会员卡未启用！");
                ClearMemberTxt();
            }
            else if (dtMemberSend.Rows.Count > 0)
            {
                // A member with MustBF "0" under a login user with MustBF set gets a
                // declared-value fee of "0".
                if (dtMemberSend.Rows[0]["MustBF"].ToString() == "0" && LoginUserInfo.MustBF == true)
                {
                    labBFValue.Text = "0";
                }
                // Replaces the entered text with the card number, so an entry found by phone
                // becomes the card number.
                txtSCardNum.Text = dtMemberSend.Rows[0]["MemberID"].ToString();
                // Name and phone are joined with no separator; the sender-name check in
                // btnSave_Click compares against the start of this text.
                lblMemberName.Text = dtMemberSend.Rows[0]["MemberName"].ToString() + dtMemberSend.Rows[0]["Tel"].ToString();
                txtIDCard.Text = dtMemberSend.Rows[0]["IDCard"].ToString();
                // The ID card can be edited only when none is on file; a stored one is made
                // read-only.
                if (dtMemberSend.Rows[0]["IDCard"].ToString() == "")
                {
                    txtIDCard.Properties.ReadOnly = false;
                    txtIDCard.Properties.PasswordChar = '\0';
                    lblIDCard.Text = "";
                }
                else
                {
                    txtIDCard.Properties.ReadOnly = true;
                }
                lblBalanceStation.Text = dtMemberSend.Rows[0]["BalanceStation"].ToString();
                isBack = dtMemberSend.Rows[0]["IsBack"].ToString();
                if (isBack == "1")
                {
                    txtISBackTicket.Checked = true;
                }
                else
                {
                    txtISBackTicket.Checked = false;
                }
                //绑定开票类型：运输,寄件
                for (int i = 0; i < dtTaxType.Rows.Count; i++)
                {
                    // Maps the member's tax type to a setting value through the Memo column; if
                    // several rows match, the last one wins.
                    if (dtMemberSend.Rows[0]["TaxType"].ToString() == dtTaxType.Rows[i]["Memo"].ToString())
                    {
                        txtTaxType.EditValue = dtTaxType.Rows[i]["ConValue"].ToString();
                    }
                }

                // Recomputes the fee fields after the member values are set.
                SetXXFValueEnabled();
                SetXXFValue();
                SumSJ();
            }
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles every single quote so the value fits inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null is returned as null and concatenates as nothing.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
