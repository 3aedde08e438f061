/*
 * Converts a stored negotiated pre-bill into a real freight bill and keeps cost, profit and
 * insurance figures in step while the user edits the form. Handlers for weight, bulk, goods type
 * and the surcharge checkboxes all feed SetCostValue, which asks the cost service for cost and
 * floor prices and shows them. CalculateMaxPrice gives a reference freight from station price
 * tables and configured weight and bulk bands. Saving runs through PreBillToNewBill: SetBillInfo
 * copies the pre-bill, server time is stamped, tracking and event records are built, and one
 * insert call stores them all before printing. Enter-key handlers move focus along a fixed field
 * order that ends at the save button.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.DALSQL;
using DevExpress.XtraEditors;


namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAutoPreNew2023 : BaseEditFormMY
    {
        /// <summary>
        /// 议价单开运费规则，计算出运费的最大值参考值
        /// </summary>
        /// <param name="isEndLeave">是否单项置底站控件时触发计算</param>
        /// <returns></returns>
        private int CalculateMaxPrice(bool isEndLeave)
        {
            // When the selected sub-city is not in CityDT, no price is looked up and the method
            // returns 0.
            DataRow[] rows = CityDT.Select("stationid='" + txtSubCity_New.CustomStationValue + "' ");//取市县是不是外发点
            string isout = "1";
            if (rows.Length > 0)
            {
                isout = rows[0]["IsOutSide"].ToString();
                // By default prices come from the end station's row in TFin_StationPrice; single
                // quotes are doubled so the name stays inside the SQL literal.
                string sql = "select StartPrice,WeightPrice1,BulkPrice1,WeightPrice2,BulkPrice2,WeightPrice3,BulkPrice3 " +
              "from TFin_StationPrice where EndStation='" + txtEndStation_New.EditValue.ToString().Replace("'", "''") + "'";
                // An IsOutSide value of "2" switches the price source to the sub-city's own row in
                // TM_SubCity, which has the same columns.
                if (isout == "2")
                { sql = "SELECT StartPrice,WeightPrice1,BulkPrice1,WeightPrice2,BulkPrice2,WeightPrice3,BulkPrice3 FROM TM_SubCity where StationID='" + (txtSubCity_New.CustomStationValue + "").Replace("'", "''") + "'"; }
                DataTable dt = CallerFactory<IFreightBill_PreService>.Instance.SqlTable(sql);
                //2019-03-06 没有设置运价的 起始站至目的站 设置报价后不允许开单 
                if (dt.Rows.Count > 0)
                {
                    decimal StartPrice = dt.Rows[0]["StartPrice"].ToString().ToDecimal();
                    decimal maxweightprice = 0;
                    decimal maxvolumeprice = 0;
                    decimal bulk = txtBulk.Text.ToDecimal();
                    decimal weight = txtWeight.Text.ToDecimal();
                    // Band rules come from TM_SysConfig rows whose ConName starts with Corp. Each
                    // row gives a half-open range [ConValue, Memo), and its Remark holds the tier
                    // suffix that picks the WeightPrice or BulkPrice column.
                    DataTable dtCorp = CallerFactory<ISysConfigService>.Instance.SqlTable("select ConValue,Memo,Remark,ConName from TM_SysConfig where ConName like 'Corp%'");
                    DataRow[] weightRows = dtCorp.Select("ConName like'CorpWeight%'");
                    for (int i = 0; i < weightRows.Length; i++)
                    {
                        // The first band that matches wins. A weight outside every band leaves
                        // maxweightprice at 0. Example: weight 120 in band [100, 500) with Remark
                        // "2" gives 120 × WeightPrice2.
                        if (weight >= weightRows[i]["ConValue"].ToString().ToDecimal() && weight < weightRows[i]["Memo"].ToString().ToDecimal())
                        {
                            string tag = weightRows[i]["Remark"].ToString();
                            maxweightprice = weight * dt.Rows[0]["WeightPrice" + tag].ToString().ToDecimal();
                            break;
                        }
                    }
                    // Bulk is banded the same way against CorpBulk rows and priced from the
                    // matching BulkPrice column.
                    DataRow[] bulkRows = dtCorp.Select("ConName like'CorpBulk%'");
                    for (int i = 0; i < bulkRows.Length; i++)
                    {
                        if (bulk >= bulkRows[i]["ConValue"].ToString().ToDecimal() && bulk < bulkRows[i]["Memo"].ToString().ToDecimal())
                        {
                            string tag = bulkRows[i]["Remark"].ToString();
                            maxvolumeprice = bulk * dt.Rows[0]["BulkPrice" + tag].ToString().ToDecimal();
                            break;
                        }
                    }
                    // Returns the largest of start price, weight price and bulk price.
                    // Convert.ToInt32 rounds halves to even. Example: start 30, weight price 40.5,
                    // bulk price 25 returns 40.
                    if (StartPrice >= maxweightprice)
                    {
                        if (StartPrice >= maxvolumeprice)
                            return Convert.ToInt32(StartPrice);
                        else
                            return Convert.ToInt32(maxvolumeprice);
                    }
                    else
                    {
                        if (maxweightprice >= maxvolumeprice)
                            return Convert.ToInt32(maxweightprice);
                        else
                            return Convert.ToInt32(maxvolumeprice);
                    }
                }
                else
                {
                    // The tip is shown only when the call did not come from leaving the
                    // end-station control, so that automatic path stays silent. Both paths return
                    // 0.
                    if (!isEndLeave)
                    { MessageDxUtil.ShowTips("请先设置报价"); }
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Unless billType is "3", switches the form to computer-issued billing. The bill number
        /// box is cleared and locked because the number comes back from the insert. The payment
        /// list is reloaded for the login station and defaults to "提付".
        /// </summary>
        private void chkBL_CheckedChanged(object sender, EventArgs e)
        {
                if (billType != "3")
                {
                    billType = "1";
                    this.Text = "微机开票";
                    txtBillID.Text = "";
                    txtBillID.BackColor = Color.Transparent;
                    txtBillID.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    txtBillID.Enabled = false;
                    // Only the payment methods configured for the user's own station are offered.
                    dtPayment = CallerFactory<ICityPaymentService>.Instance.
                        FindByView2("TM_CityPayment", "StationId='" + (this.LoginUserInfo.StationID + "").Replace("'", "''") + "'", "ID", false);
                    txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "");
                    txtPayment.EditValue = "提付";
                    txtTransType.Focus();
                }
        }

        private void chkIsSpecialGoods_CheckedChanged(object sender, EventArgs e)
        {
            SetCostValue();
        }

        private void txtWeight_Leave_1(object sender, EventArgs e)
        {
            SetCostValue();
        }

        private void txtBulk_Leave_1(object sender, EventArgs e)
        {
            SetCostValue();
        }

        private void cbDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // The cost box is shown whenever the box is ticked. The floor-price box is shown only
            // when the two displayed texts differ.
            if (cbDisplay.Checked)
            {
                txtCostFee.Visible = true;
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

        private void txtISBackTicket_CheckedChanged(object sender, EventArgs e)
        {
            SetCostValue();
        }

        private void txtEndStation_New_EditValueChanged(object sender, EventArgs e)
        {
            if (txtEndStation_New.EditValue != null)
            {
                // The flag is raised only when an earlier end station existed and the new one
                // differs, so the first selection never sets it.
                if (endstationid != "")
                {
                    if (endstationid != txtEndStation_New.EditValue.ToString())
                    {
                        subcityIsDHDS = "1";
                    }
                }
                endstationid = txtEndStation_New.EditValue.ToString();
                // 到达网点的议价设定与起运站到它的线路价格（已审核），保存时据此判断能否议价
                swyjInfo = CallerFactory<ISWYJSetService>.Instance.FindSingleByValues("EStation=@p0 and Status='1'", endstationid);
                routeinfo = CallerFactory<IRouteHQPriceService>.Instance.FindSingleByValues("SStation=@p0 and EStation=@p1 and Status='1'", labStartStationID.Text, endstationid);
            }
        }

        private void chkIsThreePassPlus_CheckedChanged(object sender, EventArgs e)
        {
            SetCostValue();
        }

        private void chkIsBreakablePlus_CheckedChanged(object sender, EventArgs e)
        {
            SetCostValue();
        }

        private void txtS_YJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through. Setting Handled swallows every other
            // key, so the profit boxes take whole numbers only.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void txtE_YJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void txtS_YJ_EditValueChanged(object sender, EventArgs e)
        {
            // Start and end profit split what is left of the total carriage after lblD2 and lblD3.
            // Example: total 500, start 100, D2 20, D3 30 gives end 350.
            txtE_YJ.Text = (txtAllCarriage.Text.ToDecimal(0) - txtS_YJ.Text.ToDecimal(0) -
               (lblD2.Text.ToDecimal(0) + lblD3.Text.ToDecimal(0))).ToString();
        }

        private void txtE_YJ_EditValueChanged(object sender, EventArgs e)
        {
            // Mirror of the start-profit handler: editing the end share recomputes the start share
            // from the same total.
            txtS_YJ.Text = (txtAllCarriage.Text.ToDecimal(0) - txtE_YJ.Text.ToDecimal(0)
                - (lblD2.Text.ToDecimal(0) + lblD3.Text.ToDecimal(0))).ToString();
        }

        /// <summary>
        /// Returns the new bill ID on success and an empty string on any failure. The caller can
        /// test the result for emptiness.
        /// </summary>
        private string PreBillToNewBill()
        {
            string result = "";
            string ID = "";
            // The form's ID is the pre-bill being converted. It is passed both to SetBillInfo and
            // to BillInsert.
            if (!string.IsNullOrEmpty(this.ID))
            {
                ID = this.ID;
            }
            FreightBillInfo billinfo = new FreightBillInfo();
            if (!SetBillInfo(billinfo, ID))
            {
                result = "";
            }
            try
            {
                //20210818  如果开票时是已打印的则X+1否则为0
                billinfo.PrintTimes = bPrintBill ? 1 : 0;
                // Fill and send dates take the database server's clock from select getdate(), not
                // the client PC's, so both match the server.
                DataTable datatime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                if (datatime.Rows.Count > 0)
                {
                    billinfo.FillDate = billinfo.SendDate = datatime.Rows[0][0].ToString().ToDateTime();
                }
                // Two log records go with the insert: a tracking entry marked 揽货成功, and an event
                // naming the operator's company, department, station, IP and MAC.
                FreightDirectsInfo direct = new FreightDirectsInfo();
                direct.BillID = billinfo.BillID;
                direct.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                direct.OperStation = LoginUserInfo.StationID;
                direct.DirectName = "揽货成功";
                direct.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();
                direct.OperType = "系统";
                FreightEventInfo events = new FreightEventInfo();
                events.BillID = billinfo.BillID;
                events.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                events.OperStation = LoginUserInfo.StationID;
                events.DirectName = "揽货开票成功(议价单开单)";
                events.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();
                // For stored-value payment, SetConsume runs before the insert so that the consume
                // data passed to BillInsert is filled.
                if (txtPayment.EditValue.ToString() == "储值")//储值
                {
                    SetConsume("add", System.DateTime.Now);
                }
                string filldate = datatime.Rows[0][0].ToString().ToDateTime().ToString("yyyy-MM-dd");
                Dictionary<string, string> parms = new Dictionary<string, string>();
                parms.Add("@IDNumber", txtIDCard.Text.Trim());
                // Overwrites the FP_Type that SetBillInfo copied from the pre-bill.
                billinfo.FP_Type = "5";     // 微机开票类型是5
                // One service call stores the bill with its tracking and event records. It returns
                // either the new bill ID or a message that starts with "error".
                string retID = CallerFactory<IFreightBillService>.Instance.BillInsert(billinfo, direct, events, null, consume, memberPoint, "0", LoginUserInfo.SType, parms, null, ID);
                // Remove(0, 6) drops "error" plus one separator character. Example: "error:xyz"
                // shows as "开票失败:xyz".
                if (retID.Substring(0, 5) != "error")
                {
                    billinfo.BillID = txtBillID.Text = retID;
                    MessageDxUtil.ShowTips("开票成功");
                    string enddres = billinfo.EndStation;
                    //开单成功后 起始站也有可能改变
                    billinfo.StartStation = labStartStation.Text;
                    // For printing, the station fields are replaced with the form's display texts
                    // instead of the values copied from the pre-bill.
                    billinfo.EndStation = txtEndStation_New.Text;
                    if (bPrintBill)
                    {
                        print.PrintBill(billinfo, "", this.LoginUserInfo, null, null, null);
                    }

                    if (chkPrintLable.Checked)
                    {
                        // Labels are printed only when the count parses to more than 0. Text that
                        // is not a number counts as 0.
                        if (txtPrintNum.Text.ToInt32(0) > 0)
                        {
                            print.PrintLabel(billinfo.BillID, txtPrintNum.Text, null);
                        }
                    }
                    result = retID;
                }
                else
                {
                    result = "";
                    LogTextHelper.Error(retID);
                    MessageDxUtil.ShowError("开票失败:" + retID.Remove(0, 6));
                }
            }
            catch (Exception ex)
            {
                // Any exception during the conversion gives an empty result, is logged, and shows
                // its message to the user.
                result = "";
                LogTextHelper.Error(ex.Message);
                MessageDxUtil.ShowError(ex.Message);
            }
            return result;
        }

        private bool SetBillInfo(FreightBillInfo info, string ID)
        {
            // Nearly every field comes from the stored pre-bill loaded by ID. Only the bill
            // number, original bill number and the SWXXF fields are read from the form.
            FreightBill_PreInfo preinfo = CallerFactory<IFreightBill_PreService>.Instance.FindByID(ID);
            info.BillID = txtBillID.Text.Trim();
            // This value is later replaced by the pre-bill's BillType, so the pre-bill's type is
            // what gets saved.
            info.BillType = "1";
            info.WhiteAuditState = "1";
            info.Reviewed = "1";
            //原单号
            info.ExtBillID = ReplaceString(txtRelationBillID.Text);

            info.StartStation = preinfo.StartStation;
            info.EndStation = preinfo.EndStation;
            info.SubCity = preinfo.SubCity;
            info.TransType = preinfo.TransType;
            info.SCardNum = preinfo.SCardNum;
            info.ISBackTicket = preinfo.ISBackTicket;
            info.ISWaitInform = preinfo.ISWaitInform;
            info.SName = preinfo.SName;
            info.SPhone = preinfo.SPhone;
            info.EName = preinfo.EName;
            info.EPhone = preinfo.EPhone;
            info.FreightName = preinfo.FreightName;
            info.Pack = preinfo.Pack;
            info.FreightNum = preinfo.FreightNum;
            info.Weight = preinfo.Weight;
            info.Bulk = preinfo.FreightBulk;
            info.GoodsType = preinfo.GoodsType;
            info.OutSideFee = preinfo.OutSideFee;
            info.Memo = preinfo.Memo;
            // A converted bill always starts in the Wait state, whatever state the pre-bill had.
            info.State = FreightState.GetDescription(FreightState.States.Wait);
            info.BillType = preinfo.BillType;
            info.BillProperty = "0";
            info.Carriage = preinfo.Carriage;
            info.Payment = preinfo.Payment;
            info.SHFPay = preinfo.SHFPay;
            info.SHFValue = preinfo.SHFValue;
            info.TFSHF = preinfo.TFSHF;
            info.FreightValue = preinfo.FreightValue;
            info.BFRate = preinfo.BFRate;
            info.BFValue = preinfo.BFValue;
            info.Commision = preinfo.Commision;
            info.PutCommsionType = preinfo.PutCommsionType;
            info.XXFZB = preinfo.XXFZB;
            info.XXFValue = preinfo.XXFValue;
            info.TaxType = preinfo.TaxType;
            info.TaxRate = preinfo.TaxRate;
            info.TaxValue = preinfo.TaxValue;
            info.FillName = preinfo.FillName;
            info.FillCorp = preinfo.FillCorp;
            info.FillDept = preinfo.FillDept;
            info.FillStation = preinfo.FillStation;
            info.BalanceCarriage = preinfo.BalanceCarriage;
            info.FreightType = preinfo.FreightType;
            info.CarriageTotal = preinfo.CarriageTotal;
            info.IsBTWF = preinfo.IsBTWF;
            info.CheckCarriage = preinfo.CheckCarriage;
            info.ReceiverId = preinfo.ReceiverId;
            info.SHRAddress = preinfo.SHRAddress;
            info.IsSpecialGoods = preinfo.IsSpecialGoods;
            info.IsThreePassPlus = preinfo.IsThreePassPlus;
            info.IsBreakablePlus = preinfo.IsBreakablePlus;

            //开票发票类型FP_Type
            info.FP_Type = preinfo.FP_Type;

            info.SWXXFPay = txtSWXXFPay.EditValue.ToString();
            // BackSFeeState is 1 only for the "现返" payment type. Every other type gives 0.
            info.BackSFeeState = info.SWXXFPay == "现返" ? 1 : 0;
            info.SWXXF = txtSWXXF.Text.ToDecimal(0);
            info.ZZCostValue = preinfo.ZZCostValue;
            info.HQMFeeValue = preinfo.HQMFeeValue;
            info.OverPriceFee = preinfo.OverPriceFee;
            info.IsPreBill = "1"; //是议价单开票
            info.SpecialGoodsType = preinfo.SpecialGoodsType;
            info.BalanceWeight = preinfo.BalanceWeight;
            info.DeliverType = preinfo.DeliverType;

            return true;
        }

        private void txtS_YJ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty start profit keeps focus in the box. Otherwise focus goes to the SWXXF
                // payment type when SWXXF is enabled, or else to save.
                if (txtS_YJ.Text == "")
                {
                    MessageDxUtil.ShowTips("起运站利润不能为空");
                    txtS_YJ.Focus();
                }
                else
                {
                    if (txtSWXXF.Enabled)
                        txtSWXXFPay.Focus();
                    else
                        btnSave.Focus();
                }
            }
        }

        private void txtYJMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter skips the phone box when it is disabled and goes straight to save.
                if (txtYJPhone.Enabled)
                    txtYJPhone.Focus();
                else
                    btnSave.Focus();
            }
        }

        private void txtYJPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSave.Focus();
            }
        }

        private void SetCostValue()
        {
            string startstation = labStartStationID.Text;
            string endstation = txtEndStation_New.EditValue != null ? txtEndStation_New.EditValue.ToString() : "";
            // A sub-city with the same text as the end station is sent as empty, so the cost is
            // worked out for the end station itself.
            string subcity = txtSubCity_New.Text == txtEndStation_New.Text ? "" : txtSubCity_New.Text;
            string billproperty = "2";
            // An empty piece count is sent as "1".
            string freightnum = txtFreightNum.Text.Trim() == "" ? "1" : txtFreightNum.Text.Trim();
            // The displays and costinfo are reset before anything is computed. Without an end
            // station, or when the service returns null, no stale cost figures stay on screen.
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
                    // The flags passed as isjs, isbf and corpid are fixed at "0". The result
                    // supplies the cost price CBJ, the floor price DZJ and the billing weight.
                    costinfo = CallerFactory<ICommonFunctionService>.Instance.CalulateCost(startstation, endstation, subcity, idcard, weight, bulk, isjs, billproperty,
                    freightnum, txtISBackTicket.Checked, this.LoginUserInfo.FullName, isbf, corpid, txtTransType.Text,
                    txtSpecialGoodsType.EditValue.ToString(), "false");

                    if (costinfo != null)
                    {
                        // The floor price box appears only when it differs from cost and the
                        // display box is ticked. Otherwise SetCostValue keeps it hidden.
                        if (costinfo.CBJ != costinfo.DZJ)
                        {
                            if (cbDisplay.Checked) txtDZJ.Visible = true;
                        }
                        // Rounds to 2 places with halves away from zero. Example: 12.345 shows as
                        // 12.35.
                        txtDZJ.Text = Math.Round(costinfo.DZJ, 2, MidpointRounding.AwayFromZero).ToString();
                        txtCostFee.Text = "成本价 " + Math.Round(costinfo.CBJ, 2, MidpointRounding.AwayFromZero).ToString();
                        txtBalanceWeight.Text = costinfo.BalanceWeight.ToString();
                    }
                }
            }
        }
        private void txtSWXXFPay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSWXXF.Focus();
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
            // Unlike the profit boxes, this one also accepts '.', so the fee can have decimals.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void txtISWaitInform_CheckedChanged(object sender, EventArgs e)
        {
            if (txtISWaitInform.Checked)
            {
                // A reminder only. Ticking wait-for-notice does not change any value.
                MessageDxUtil.ShowTips("请在到达后7日内解除控货，超期将原货返回");
            }
        }


        private void btnActiveMember_Click(object sender, EventArgs e)
        {
            FrmActiveMember frm = new FrmActiveMember();
            frm.ShowDialog();
        }
        private void txtENameAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtDeliverType.Focus();
        }

        private void txtDeliverType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtFreightNum.Focus();
        }

        private void txtSpecialGoodsType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtPayment.Enabled)
                    txtPayment.Focus();
                else
                    txtCarriage.Focus();
            }
        }
        private void txtDeliverType_EditValueChanged(object sender, EventArgs e)
        {
            // Self-pickup or freight-including-delivery zeroes and locks the delivery fee. The
            // three sum routines then rerun so the totals reflect the change.
            if (txtDeliverType.Text == "自提" || txtDeliverType.Text == "运费含送货")
            {
                txtSHFValue.Text = "0";
                txtSHFValue.Enabled = false;
            }
            else
            {
                txtSHFValue.Enabled = true;
            }
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }
        private void txtSpecialGoodsType_EditValueChanged(object sender, EventArgs e)
        {
            SetCostValue();
        }

        private void SetBF()
        {
            // The insurance requirement comes from the login user, but is switched off when
            // bHYMustBF is false.
            bool mustbf = this.LoginUserInfo.MustBF;
            //会员找保费，或者会员账户需要找保费
            if (this.LoginUserInfo.MustBF && !bHYMustBF)
            {
                mustbf = false;
            }

            // The premium is declared value ÷ 1000 × rate. Example: value 5000, rate 3 gives 15.
            decimal result = txtFreightValue.Text.ToDecimal(0) / 1000 * txtBFRate.Text.ToDecimal(0);
            if (!mustbf)
            {
                if (result > 0)
                    labBFValue.Text = txtCommision.Text.ToDecimal(0) > 0 ? "1" : Math.Ceiling(result).ToString();
                else
                {
                    labBFValue.Text = "0";
                }
            }
            else
            {
                // When insurance is required, a zero premium is raised to 1 before the commission
                // rule is applied.
                if (result == 0)
                    result = 1;
                //长途系统 佣金大于0时 保费1
                labBFValue.Text = txtCommision.Text.ToDecimal(0) > 0 ? "1" : Math.Ceiling(result).ToString();
            }

            //保费值大于佣金是的时候 取保费值向上取整
            if (txtFreightValue.Text.ToDecimal(0) > txtCommision.Text.ToDecimal(0))
            {
                // This overrides the earlier choice whenever the declared value exceeds the
                // commission. Example: value 5000, rate 3, commission 100 gives 1 first, then 15.
                labBFValue.Text = Math.Ceiling(result).ToString();
            }
        }

        private void txtTransType_EditValueChanged_1(object sender, EventArgs e)
        {
            SumSJ();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose. The base form then releases the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
