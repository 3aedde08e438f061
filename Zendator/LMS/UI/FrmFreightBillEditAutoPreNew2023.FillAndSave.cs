/*
 * Saves a pre-bill (议价单) from this form. btnSave_Click checks both stations against tm_citylist,
 * the collect-on-delivery blacklist, the member insured-value rule and the 代扣 minimum commission,
 * then loads the member's latest consume record. If IsConsume returns true, it calls SaveUpdated
 * when billType is "3" and SaveAddNew otherwise. Both save methods first call SetInfo, which
 * copies the controls into a FreightBill_PreInfo and derives the memo, tax, balance carriage and
 * freight type, using GetFreightType and the CityDT station table. SaveAddNew inserts the record
 * and then turns it into a bill through PreBillToNewBill. SaveUpdated reloads the record by ID and
 * refuses to save if its state has changed.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAutoPreNew2023 : BaseEditFormMY
    {
        /// <summary>
        /// 设置要保存的数据
        /// </summary>
        /// <returns>如果有非法数据则返回false</returns>
        private bool SetInfo(FreightBill_PreInfo info)
        {
            //根据票据类型获取登记工号状态
            if (this.billType == "0")
            {
                info.BillType = "0";
                info.WhiteAuditState = "0";
                if (LoginUserInfo.SType == -1 || LoginUserInfo.SType ==2)
                {
                    info.Reviewed = "0";
                }
                else
                {
                    info.Reviewed = "1";
                }
            }
            else if (this.billType == "1")
            {
                info.BillType = "1";
                info.WhiteAuditState = "1";
                info.Reviewed = "1";
            }
            info.ExtBillID = ReplaceString(this.txtRelationBillID.Text);
            info.StartStation = this.labStartStationID.Text;
            // The end-station editor must hold a value here, because EditValue.ToString() is
            // called on it directly.
            info.EndStation = this.txtEndStation_New.EditValue.ToString();
            info.SubCity = this.txtSubCity_New.Text;
            info.TransType = this.txtTransType.Text;
            #region MemberS
            info.SCardNum = this.txtSCardNum.Text.Trim();
            
            info.ISBackTicket = txtISBackTicket.Checked == false ? "0" : "1";
            info.ISWaitInform = this.txtISWaitInform.Checked == false ? "0" : "1";
            info.SName = ReplaceString(this.txtSName.Text);
           
            info.SPhone = ReplaceString(this.txtSPhone.Text);
            info.EName = ReplaceString(this.txtEName.Text);
            info.EPhone = ReplaceString(this.txtEPhone.Text);
            #endregion 
            info.FreightName = ReplaceString(this.txtFreightName.Text);
            info.Pack = ReplaceString(this.txtPack.Text);
            // Numeric fields are parsed with 0 passed as the default argument of the conversion
            // helpers.
            info.FreightNum = this.txtFreightNum.Text.ToInt32(0);
            info.Weight = this.txtWeight.Text.ToDecimal(0);
            info.FreightBulk = this.txtBulk.Text.ToDecimal(0);
            info.GoodsType =this.txtGoodsType.Text;
            
            info.OutSideFee = 0;
            // extraMemo builds generated notes that go in front of the user's memo text. For
            // example, 提付 with a delivery fee of 30 and a back ticket checked gives
            // "提付送货费30元。签回单。" followed by txtMemo. OutSideFee is set to 0 just above, so its note
            // is not added.
            string extraMemo = "";
            if (info.OutSideFee > 0)
            {
                extraMemo += "省外运费" + info.OutSideFee + "元。";
            }
            if (this.cbxSHFType.Text == "提付")
            {
                extraMemo += "提付送货费" + this.txtSHFValue.Text.ToInt32(0) + "元。";
            }
            if (info.ISBackTicket == "1")
            {
                extraMemo += "签回单。";
            }
            info.Memo = ReplaceString(extraMemo + this.txtMemo.Text);
            // Both station rows must be found in CityDT, and neither may have IsOutSide "1". When
            // a sub-city is entered that differs from the end-station text, the memo then notes
            // that the freight only reaches the end station's StationName.
            DataRow[] dr = CityDT.Select("StationID='" + info.StartStation + "'");
            DataRow[] dw = CityDT.Select("StationID='" + info.EndStation + "'");
            if (dr.Length > 0 && dw.Length > 0)
            {
                if (dr[0]["IsOutSide"].ToString() != "1" && dw[0]["IsOutSide"].ToString() != "1")
                {
                    if (info.SubCity.Trim() != "" && info.SubCity.Trim() != this.txtEndStation_New.Text)
                    {
                        info.Memo += " 此运费只到" + dw[0]["StationName"].ToString();
                    }
                }
            }
            // The appended note starts with a space, so with an empty prefix and empty user memo
            // the memo would otherwise begin with " 此运费只到".
            info.Memo = info.Memo.TrimStart(' ');
            info.State = FreightState.GetDescription(FreightState.States.通过);
            // When editing ("3"), BillType keeps the stored value from the record loaded in
            // SaveUpdated. Otherwise it is set again to billType.
            if (this.billType == "3")
            {
                info.BillType = info.BillType;
            }
            else
            {
                info.BillType = this.billType;
            }
            info.BillProperty = "0"; //电子托运单
            #region 计算
            info.Carriage = this.txtCarriage.Text.ToDecimal(0);
            if (this.billType != "3")
            {
                info.Payment = this.txtPayment.Text;//改为且只有初始化时才可改写，否则编辑时不改编辑时数据会乱
            }
            info.SHFPay = this.cbxSHFType.Text;
            // The delivery fee is stored in one of two fields. "发付" puts the amount in SHFValue
            // and zeroes TFSHF; any other text, including 提付 or an empty box, puts it in TFSHF and
            // zeroes SHFValue. For example, 发付 with 20 gives SHFValue 20 and TFSHF 0.
            if (this.cbxSHFType.Text == "发付")
            {
                info.SHFValue = this.txtSHFValue.Text.ToDecimal(0);
                info.TFSHF = 0;
            }
            else
            {
                info.SHFValue = 0;
                info.TFSHF = this.txtSHFValue.Text.ToDecimal(0);
            }
            info.FreightValue = this.txtFreightValue.Text.ToDecimal(0);
            info.BFRate = this.txtBFRate.Text.ToDecimal(0);
            info.BFValue = this.labBFValue.Text.ToDecimal(0);
            info.Commision = this.txtCommision.Text.ToDecimal(0);
            info.PutCommsionType = "0";
            info.XXFValue = 0;
            info.XXFZB = 0;
            // When the tax rate is non-zero, TaxType comes from one of three sources. When editing
            // with no member-send rows, it is dtTaxType's Memo for the matching ConValue.
            // Otherwise it is the first member-send row's TaxType, and failing that the editor
            // text. TaxRate is always the editor value. A null EditValue leaves both tax fields
            // untouched.
            if (this.txtTaxType.EditValue != null && this.txtTaxType.EditValue.ToString().ToDecimal(0) != 0)
            {
                if ((this.dtMemberSend == null || this.dtMemberSend.Rows.Count == 0) && this.billType == "3")
                {
                    DataRow[] taxtype = dtTaxType.Select("ConValue='" + this.txtTaxType.EditValue.ToString().ToDecimal(0) + "'");
                    if (taxtype.Length > 0)
                    {
                        info.TaxType = taxtype[0]["Memo"].ToString();
                    }
                }
                else
                {
                    if (this.dtMemberSend != null && this.dtMemberSend.Rows.Count > 0)
                    {
                        info.TaxType = this.dtMemberSend.Rows[0]["TaxType"].ToString();
                    }
                    else
                    {
                        info.TaxType = this.txtTaxType.Text;
                    }
                }
                info.TaxRate = this.txtTaxType.EditValue.ToString().ToDecimal(0);
            }
            else if (this.txtTaxType.EditValue != null && this.txtTaxType.EditValue.ToString().ToDecimal(0) == 0)
            {
                // For a zero rate, 快运 takes TaxRate from the FastFreightTaxRate config row; if
                // that row is missing, TaxRate keeps its previous value. Every other transport
                // type gets 普运无票 at rate 0.
                if (this.txtTransType.Text == "快运")
                {
                    SysConfigInfo scf = CallerFactory<ISysConfigService>
                       .Instance.FindSingle("ConName='FastFreightTaxRate'");
                    if (scf != null)
                    {
                        info.TaxRate = scf.ConValue.ToDecimal(0);
                    }
                    info.TaxType = "快运无票";
                }
                else
                {
                    info.TaxType = "普运无票";
                    info.TaxRate = 0;
                }
            }
            info.TaxValue = this.labTaxValue.Text.ToDecimal(0);
            info.FillName = LoginUserInfo.FullName;
            info.FillCorp = LoginUserInfo.CompanyName;
            info.FillDept = LoginUserInfo.DeptName;
            info.FillStation = LoginUserInfo.StationName;
            // XXFValue and XXFZB were just set to 0, so this works out to Carriage - TaxValue +
            // BFValue. For example, carriage 100, tax 6 and insurance 2 give 96. Any result of 0
            // or below stops the save.
            info.BalanceCarriage = info.Carriage - info.XXFValue - info.XXFZB - info.TaxValue + this.labBFValue.Text.ToDecimal(0);
            if (info.BalanceCarriage <= 0)
            {
                MessageDxUtil.ShowTips("结算运费小于0不能保存，请检查税金、短途费！");
                return false;
            }
            // info has already been changed by this point, so an early return leaves a partly
            // filled object. In SaveAddNew that object is the shared tempInfo.
            info.FreightType = GetFreightType();
            info.CarriageTotal = this.txtCarriageTotal.Text.ToDecimal(0);
            info.IsBTWF = ckbBTWF.Checked ? "1" : "0";
            // Both ZZ freight types check only half the carriage: a carriage of 300 gives
            // CheckCarriage 150. SNZD, SWZD and the empty type from GetFreightType use the full
            // carriage.
            if (info.FreightType == "SNZZ" || info.FreightType == "SWZZ")
            {
                info.CheckCarriage = info.Carriage / 2;
            }
            else
            {
                info.CheckCarriage = info.Carriage;
            }
            info.ReceiverId = ReceiverID;
            info.SHRAddress = this.txtENameAddress.Text;
            info.IsSpecialGoods = "0";
            info.IsThreePassPlus = "0";
            info.IsBreakablePlus = "0";
            // FP_Type is "1" only when both stations' outside labels read "0"; otherwise it is
            // "5".
            info.FP_Type = (labStartStationIsOutside.Text == "0" && labEndStationIsOutside.Text == "0") == true ? "1" : "5";//向公司报账
            info.SWXXFPay = this.txtSWXXFPay.EditValue.ToString();
            // BackSFeeState is 1 only for the 现返 payment option, and 0 for any other text.
            info.BackSFeeState = info.SWXXFPay == "现返" ? 1 : 0;

            info.SWXXF = this.txtSWXXF.Text.ToDecimal(0);
            info.SpecialGoodsType = this.txtSpecialGoodsType.EditValue.ToString();
            #endregion
            info.BalanceWeight = this.txtBalanceWeight.Text.ToInt32(0);
            info.DeliverType = this.txtDeliverType.Text;
            #region 其他
            // The name checks run after every field has been filled. CheckSName receives null for
            // the sender and "1" for the receiver.
            if (!CheckSName(info.SName, null))
            {
                MessageDxUtil.ShowTips("需填写正确发货人姓名！");
                return false;
            }
            if (!CheckSName(info.EName, "1"))
            {
                MessageDxUtil.ShowTips("需填写正确收货人姓名！");
                return false;
            }
            info.SYj = this.txtS_YJ.Text.ToDecimal(0);
            // The receiver-side 议价 amount is the remainder of the carriage. For example, carriage
            // 500 with sender part 200 leaves EYj 300.
            info.EYj = info.Carriage - info.SYj;
            info.YJMemo = this.txtYJMemo.Text;
            info.YJPhone = this.txtYJPhone.Text;
            #endregion
            return true;
        }
        /// <summary>
        /// 获取票的类型
        /// </summary>
        /// <returns></returns>
        private string GetFreightType()
        {
            // Reads both station rows from CityDT in one filter. A missing row leaves that side's
            // SType and BelongHQ as "".
            string freightType = "";
            DataRow[] row = CityDT.Select("StationID='" + this.labStartStationID.Text + "' or StationID='" + this.txtEndStation_New.EditValue.ToString() + "'");
            string startSType = "";
            string startBelongHQ = "";
            string endSType = "";
            string endBelongHQ = "";
            for (int i = 0; i < row.Length; i++)
            {
                // The start check comes first. If the start and end stations are the same ID, only
                // the start fields are filled and the end fields stay "".
                if (row[i]["StationID"].ToString() == this.labStartStationID.Text)
                {
                    startSType = row[i]["SType"].ToString();
                    startBelongHQ = row[i]["BelongHQ"].ToString();
                }
                else if (row[i]["StationID"].ToString() == this.txtEndStation_New.EditValue.ToString())
                {
                    endSType = row[i]["SType"].ToString();
                    endBelongHQ = row[i]["BelongHQ"].ToString();
                }
            }
            // A matching BelongHQ gives the SN prefix; otherwise the prefix is SW. Start SType "0"
            // gives ZD whatever the end is. Start "1" gives ZD for end "0" and ZZ for end "1". Any
            // other combination returns "". For example, the same HQ with both STypes "1" gives
            // SNZZ.
            if (startBelongHQ == endBelongHQ)
            {
                if (startSType == "0")
                {
                    freightType = "SNZD";
                }
                else if (startSType == "1")
                {
                    if (endSType == "0")
                    {
                        freightType = "SNZD";
                    }
                    else if (endSType == "1")
                    {
                        freightType = "SNZZ";
                    }
                }

            }
            else
            {
                if (startSType == "0")
                {
                    freightType = "SWZD";
                }
                else if (startSType == "1")
                {
                    if (endSType == "0")
                    {
                        freightType = "SWZD";
                    }
                    else if (endSType == "1")
                    {
                        freightType = "SWZZ";
                    }
                }
            }
            return freightType;
        }

        /// <summary>
        /// Works on tempInfo and returns false on every path. A successful insert is signalled by
        /// closing the form instead.
        /// </summary>
        public override bool SaveAddNew()
        {
            FreightBill_PreInfo info = tempInfo;
            if (!SetInfo(info))
            {
                return false;
            }
            if (info.EndStation == "")
            {
                MessageDxUtil.ShowTips("到达站无效");
                return false;
            }
            try
            {
                // Only bills where at least one station is outside may become a negotiated bill.
                // Both labels reading "0" stops here.
                if (this.labStartStationIsOutside.Text == "0" && this.labEndStationIsOutside.Text == "0")
                {
                    MessageDxUtil.ShowTips("不是成本票不能生成议价单!");
                    return false;
                }
                // isMark is set only when routeinfo exists. It is true when the sub-city text
                // equals the end station, or when the route has IsSubCityAllNoAudit "1". The value
                // is passed on to the confirm dialog.
                bool isMark = false;
                if (routeinfo != null)
                {
                    if (this.txtSubCity_New.Text == this.txtEndStation_New.Text)
                    {
                        isMark = true;
                    }
                    else
                    {
                        if (routeinfo.IsSubCityAllNoAudit == "1")
                        {
                            isMark = true;
                        }
                    }
                    if (isMark == false && swyjInfo == null)
                    {
                        MessageDxUtil.ShowTips("该到达网点暂不支持议价!");
                        return false;
                    }
                    // The request is rejected only when both weight and bulk fall below the start
                    // thresholds. For example, with StartWeight 100 and StartBulk 1, weight 80
                    // with bulk 1.2 passes, while weight 80 with bulk 0.5 is rejected.
                    if (isMark == false && swyjInfo != null && this.txtWeight.Text.ToDecimal(0) < swyjInfo.StartWeight && this.txtBulk.Text.ToDecimal(0) < swyjInfo.StartBulk)
                    {
                        MessageDxUtil.ShowTips("不满足起步重量方量的要求!");
                        return false;
                    }
                }
                else
                {
                    // Without route info, isMark stays false, so swyjInfo and the same weight/bulk
                    // test are always required.
                    if (swyjInfo == null)
                    {
                        MessageDxUtil.ShowTips("该到达网点暂不支持议价!");
                        return false;
                    }
                    if (swyjInfo != null && this.txtWeight.Text.ToDecimal(0) < swyjInfo.StartWeight && this.txtBulk.Text.ToDecimal(0) < swyjInfo.StartBulk)
                    {
                        MessageDxUtil.ShowTips("不满足起步重量方量的要求!");
                        return false;
                    }
                }
              
                FrmFreightBillEditAutoPreNew_Confirm2023 fm = new FrmFreightBillEditAutoPreNew_Confirm2023(this
                    , this.txtFreightNum.Text,isMark, this.txtEndStation_New.EditValue.ToString());
                // Cancel stops the save. OK copies bPrintLable and strPrintLableNum into the print
                // controls. Any other result continues without copying them.
                DialogResult dre = fm.ShowDialog();
              
                if (dre == DialogResult.Cancel)
                {
                    return false;
                }
                else if (dre == DialogResult.OK)
                {
                    this.chkPrintLable.Checked = bPrintLable;
                    this.txtPrintNum.Text = strPrintLableNum;
                }
               
                // Dates come from the database server's getdate() rather than the local clock.
                // FillDate and SendDate are set only if a row comes back.
                DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                if (dt.Rows.Count > 0)
                {
                    info.FillDate = info.SendDate = dt.Rows[0][0].ToString().ToDateTime();
                }
                // For 储值 payment, SetConsume fills the consume object. Its DateTime.Now is
                // replaced by server time when that query returns a row.
                if (this.txtPayment.EditValue.ToString() == "储值")
                {
                    SetConsume("add", DateTime.Now);
                }
               
                DateTime clearTime = dt.Rows[0][0].ToString().ToDateTime();
                string clear = clearTime.ToString("yyyy-MM-dd");
                Dictionary<string, string> dir = new Dictionary<string, string>();
                dir.Add("@IDNumber", txtIDCard.Text.Trim());
                // The new record starts in state 已申请, with the applying station, user and a second
                // server-time reading.
                info.PreBillState = "已申请";
                info.ApplyStation = LoginUserInfo.StationID;
                info.ApplyMan = LoginUserInfo.FullName;
                info.ApplyDate = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                // Insert2's return value is used as the new ID, and only a positive value counts
                // as success. PreBillToNewBill's result is then written as FreightBillID on
                // today's matching TF_PreCode row. That row must have this end station, PreCode
                // strYjCode and Status '1', and no FreightBillID yet. The CONVERT with style 121
                // compares the yyyy-mm-dd parts of the dates.
                int i = CallerFactory<IFreightBill_PreService>.Instance.Insert2(info);
                if (i > 0)
                {
                    ID = i.ToString();
                    if (!string.IsNullOrEmpty(ID))
                    {
                        string result = PreBillToNewBill();
                        if (strYjCode != "")
                        {
                            string sql = "update TF_PreCode set FreightBillID='" + EscapeSqlValue(result) + "' where EndStation='" + EscapeSqlValue(this.txtEndStation_New.EditValue.ToString()) + "' and CONVERT(varchar(10),CreateTime,121)=CONVERT(varchar(10),getdate(),121) and PreCode='" + EscapeSqlValue(this.strYjCode) + "' and Status='1' and isnull(FreightBillID,'')=''";
                            int count = CallerFactory<ICommonFunctionService>
                         .Instance.SQLExecute(sql, null);
                        }
                        this.Close();
                    }
                }
                else
                {
                    // On an insert failure, the same kind of unlinked TF_PreCode row for today,
                    // this end station and strYjCode is set to Status '0'.
                    LogTextHelper.Error(false);
                    MessageDxUtil.ShowError("保存失败");
                    string sql = "update TF_PreCode set Status='0' where EndStation='" + EscapeSqlValue(this.txtEndStation_New.EditValue.ToString()) + "' and CONVERT(varchar(10),CreateTime,121)=CONVERT(varchar(10),getdate(),121) and PreCode='" + EscapeSqlValue(this.strYjCode) + "' and Status='1' and isnull(FreightBillID,'')=''";
                    int count = CallerFactory<ICommonFunctionService>
                 .Instance.SQLExecute(sql, null);
                }
            }
            catch (Exception err)
            {
                // Any exception in the steps above is logged and shown, and the method then
                // returns false.
                LogTextHelper.Error(err.Message);
                MessageDxUtil.ShowError(err.Message);
            }
            return false;
        }

        public override bool SaveUpdated()
        {
            // Reloads the stored record by ID, so fields that SetInfo skips when editing
            // (BillType, Payment, Reviewed) keep their saved values. A missing record returns
            // false with no message.
            FreightBill_PreInfo info = CallerFactory<Facade.IFreightBill_PreService>.Instance.FindByID(ID);

            if (info != null)
            {
                if (!SetInfo(info))
                {
                    return false;
                }
                if (info.EndStation == "")
                {
                    MessageDxUtil.ShowTips("到达站无效");
                    return false;
                }
                try
                {
                    // The stored PreBillState must still equal strCurState, so a record whose
                    // state changed elsewhere is not overwritten.
                    if (info.PreBillState != this.strCurState)
                    {
                        MessageDxUtil.ShowTips("状态发生改变，不能修改议价单");
                        return false;
                    }
                    bool isOk = CallerFactory<IFreightBill_PreService>.Instance.Update(info, info.ID);
                    // This is the only path in either save method that returns true. It also sets
                    // DialogResult to OK before closing.
                    if (isOk)
                    {
                        MessageDxUtil.ShowTips("修改成功");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return true;
                    }
                    else
                    {
                        MessageDxUtil.ShowTips("修改失败");
                    }

                }
                catch (Exception err)
                {
                    LogTextHelper.Error(err.Message);
                    MessageDxUtil.ShowError(err.Message);
                }
            }
            return false;
        }
        /// <summary>
        /// Only fills the fields of the consume object; nothing here writes it anywhere.
        /// ConsumeInfo must already be loaded, as btnSave_Click does before saving.
        /// </summary>
        private void SetConsume(string cmd, DateTime dtime)
        {
            consume.MemberID = txtSCardNum.Text;
            consume.ConsumeDate = dtime;
            // The cost is made negative by putting "-" in front of the total text, so "120"
            // becomes -120. Convert.ToDecimal throws a FormatException on empty text or on text
            // that is already negative.
            consume.Cash = Convert.ToDecimal("-" + this.txtCarriageTotal.Text);
            if (cmd == "add")
            {
                // For "add", the consume date is replaced by server time when available. Any other
                // command keeps the dtime passed in.
                DataTable dt = CallerFactory<Facade.IFreightBill_PreService>.Instance.SqlTable("select getdate()");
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
            // The new balance is the previous record's balance plus the negative cash. For
            // example, 500 + (-120) gives 380.
            consume.Balance = ConsumeInfo.Balance + consume.Cash;
            consume.ConsumeFee = 0;
            consume.OperName = LoginUserInfo.FullName;
            consume.BillID = txtBillID.Text;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
           
           
            if (CheckInput() == false)
            {
                return;
            }
            string payment = this.txtPayment.EditValue.ToString();
            string endStaion = this.txtEndStation_New.EditValue.ToString();
            // Station flags are read fresh from tm_citylist, not from CityDT. If either station
            // row is missing, 信息读取失败 is shown.
            DataTable dt = CallerFactory<Facade.ICityListService>
                      .Instance.SqlTable("select StationID,StartCZLF,EndCZLF,IsValid,IsOutSide from tm_citylist where StationID in('"
                      + EscapeSqlValue(this.labStartStationID.Text)
                      + "','"
                      + EscapeSqlValue(endStaion)
                      + "')");
            if (dt.Rows.Count > 0)
            {
                DataRow[] drstart = dt.Select("StationID='" + this.labStartStationID.Text + "'");
                DataRow[] drend = dt.Select("StationID='" + endStaion + "'");
                if (drstart.Length > 0 && drend.Length > 0)
                {
                    // A station that requires weighing, shown by StartCZLF on the start row or
                    // EndCZLF on the end row being "1", needs both weight and bulk to be non-zero.
                    // Focus goes to the weight box first, then to bulk.
                    if (this.txtWeight.Text.ToDecimal(0) == 0 || this.txtBulk.Text.ToDecimal(0) == 0)
                    {
                        if (drstart[0]["StartCZLF"].ToString() == "1" || drend[0]["EndCZLF"].ToString() == "1")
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
                    // Both stations must have IsValid "1"; any other value blocks the bill.
                    if (drstart[0]["IsValid"].ToString() != "1")
                    {
                        MessageDxUtil.ShowTips("起运站已停运，禁止开票");
                        return;
                    }
                    if (drend[0]["IsValid"].ToString() != "1")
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
            // The blacklist is checked only when there is a collect-on-delivery amount.
            // ControlCommision's "1" blocks the receiver and "2" blocks the sender; any other
            // return passes.
            if (this.txtCommision.Text.ToDecimal(0) > 0)
            {
                string ret = ControlCommision(endStaion);
                if (ret == "1")
                {
                    MessageDxUtil.ShowTips("该收货人为黑名单用户，不能开代收款!");
                    return;
                }
                else if (ret == "2")
                {
                    MessageDxUtil.ShowTips("该发货人为黑名单用户，不能开代收款和保费!");
                    return;
                }
            }
            // Applies when the login has MustBF and a card number is entered. A member whose
            // MustBF is not "0" must then declare a value other than 0.
            if (this.txtSCardNum.Text.Trim() != "" && LoginUserInfo.MustBF)
            {
                MemberSInfo mem = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + EscapeSqlValue(this.txtSCardNum.Text.Trim()) + "'");
                if (mem != null && mem.MustBF != "0" && this.txtFreightValue.Text.ToDecimal(0) == 0)
                {
                    MessageDxUtil.ShowTips("会员,声明价值必须大于0");
                    this.txtFreightValue.Focus();
                    return;
                }
            }
            // For 代扣, the commission must be at least (delivery fee + carriage) × CommisionMin.
            // For example, a fee of 20, carriage 80 and a minimum of 2 require at least 200. A
            // missing config row leaves the multiplier at 0, so any commission passes.
            if (payment == "代扣")
            {
                int commsion = this.txtCommision.Text.ToInt32(0);
                int shf = this.txtSHFValue.Text.ToInt32(0);
                int fare = this.txtCarriage.Text.ToInt32(0);
                int hkbz = 0;
                SysConfigInfo scf = CallerFactory<ISysConfigService>
                  .Instance.FindSingle("ConName='CommisionMin'");
                if (scf != null)
                {
                    hkbz = scf.ConValue.ToString().ToInt32(0);
                }
                if (commsion < (shf + fare) * hkbz)
                {
                    MessageDxUtil.ShowTips("请增加代收货款");
                    this.txtCommision.Focus();
                    return;
                }
            }
            // The member's newest consume row (highest ID) becomes ConsumeInfo. IsConsume and
            // SetConsume both read it.
            this.ConsumeInfo = CallerFactory<Facade.IConsumeListService>
                            .Instance.FindSingle2("MemberID='" + EscapeSqlValue(this.txtSCardNum.Text) + "'", "order by ID desc");
            if (this.txtSCardNum.Text.Trim() != "")
            {
                this.memberPoint.MemberId = this.txtSCardNum.Text.Trim();
                this.carriage = this.txtCarriage.Text.Trim().ToInt32(0);
                this.memberPoint.Recorder = this.LoginUserInfo.FullName;
            }
            // The button is disabled while saving and re-enabled after the chosen save method
            // returns. That method's result is not used here, since a successful save closes the
            // form.
            this.btnSave.Enabled = false;
            bool rech;
            if (billType == "3")
            {  // 修改
                rech = IsConsume(ConsumeInfo, payment, "update");
                if (rech)
                {
                    if (this.txtSCardNum.Text.Trim() != "" || OldCardNum.Trim() != "")
                    {
                        // Points are the carriage rounded by "f0" formatting; for example, 123.6
                        // becomes 124. LastPoints and the remark record the change from
                        // PreCarriage.
                        this.memberPoint.Points = this.txtCarriage.Text.Trim().ToDecimal(0).ToString("f0").ToInt32(0);
                        this.memberPoint.LastPoints = PreCarriage;
                        this.memberPoint.OldMemberId = OldCardNum;
                        this.memberPoint.Remark = "票据修改运费由:" + PreCarriage.ToString() + "改为;"
                        + this.txtCarriage.Text.Trim();
                    }
                    SaveUpdated();
                }
            }
            else
            {
                rech = IsConsume(ConsumeInfo, payment, "add");
                if (rech)
                {
                    if (this.txtSCardNum.Text.Trim() != "")
                    {
                        this.memberPoint.OldMemberId = "";
                        // New-bill points are the carriage divided by pointRate and rounded down.
                        // For example, a carriage of 250 at rate 10 gives 25.
                        this.memberPoint.Points = Convert.ToInt32(Math.Floor((double)carriage / this.pointRate));
                        this.memberPoint.Remark = "新增积分";
                    }
                    SaveAddNew();
                }
            }
            this.btnSave.Enabled = true;
        }
    }
}
