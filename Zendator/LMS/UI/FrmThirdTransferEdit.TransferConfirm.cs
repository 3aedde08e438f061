/*
 * Confirms the hand-off of a waybill to an outside logistics company and records it. The button
 * handler checks the form fields in a fixed order and stops at the first failure. If the ratio
 * field passes the city baseline, it asks for a reason. It then fills four related records, all
 * stamped with one database-server time, and submits them in a single ThirdConfirm call. On
 * success it may offer an immediate pickup settlement, then updates or adds the outside company's
 * contact row for the sub-city. Pressing Enter in the bill box loads a bill and its
 * transfer-company details into the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;


namespace Zendator.LMS.UI
{
    public partial class FrmThirdTransferEdit : BaseEditFormMY
    {
        /// <summary>
        /// Validation runs as an else-if chain, so only the first failing check shows its message
        /// and the handler returns at once. Saving happens only in the final else branch.
        /// </summary>
        private void btnInputBill_Click(object sender, EventArgs e)
        {
            // At most one of the two transfer amounts may be filled in. For example, 100 in
            // txtzhys and 50 in txtzhws is rejected, while 100 and 0 passes this check.
            if (txtzhys.Text.ToDecimal() != 0 && txtzhws.Text.ToDecimal() != 0)
            {
                MessageDxUtil.ShowTips("中转费不可分开填写");
                return;
            }
            else if (txtZCCarriage.Text.ToDecimal() > 0 && txtzhys.Text.ToDecimal() == 0 && txtzhws.Text.ToDecimal() == 0)
            {
                MessageDxUtil.ShowTips("中转费填写有误，不能同时为0");
                return;
            }
            else if (lblBillID.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入要外转的票号");
                return;
            }
            else if (txtZZBillID.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入外转单号");
                txtZZBillID.Focus();
                return;
            }
            else if (txtZZCompany.Text == "")
            {
                MessageDxUtil.ShowTips("请选择外转物流物流");
                txtZZCompany.Focus();
                return;
            }
            else if (txtZZStationAddr.Text.ToString().Length < 4)
            {
                MessageDxUtil.ShowTips("请输入正确的中转站电话和地址");
                txtZZStationAddr.Focus();
                return;
            }
            else if (txtZZPhone.Text.Length < 7)
            {
                MessageDxUtil.ShowTips("请输入正确的中转站电话和地址");
                txtZZPhone.Focus();
                return;
            }
            else if (txtZCCarriage.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入中转运费");
                txtZCCarriage.Focus();
                return;
            }
            else if (txtZCCarriage.Text.ToDecimal() > 0 && lblEFee.Text.ToDecimal() == 0)
            {
                MessageDxUtil.ShowTips("中转运费不能大于到站利润");
                txtZCCarriage.Focus();
                return;
            }
            else if (configInfo != null && txtZB.Text.ToDecimal() > configInfo.ConValue.ToDecimal() * 100)
            {
                MessageDxUtil.ShowTips("中转费过高！");
                return;
            }
            else
            {
                // The default limit is 100 percent. A sub-city found by name replaces it with its
                // ZZFBaseline times 100, unless the baseline is zero or negative. For example, a
                // baseline of 0.3 gives 30, so txtZB 35 opens the reason dialog.
                decimal percent = 100;
                // Single quotes in the city name are doubled before they go into the filter
                // string.
                var subCity = CallerFactory<ISubCityService>.Instance.FindSingle(
                                    "subcityname='" + txtSubCity.Text.Trim().Replace("'", "''") + "'");
                if (subCity != null)
                {
                    percent = subCity.ZZFBaseline > 0 ? subCity.ZZFBaseline * 100 : 100;
                }
                if (txtZB.Text.ToDecimal() > percent)
                {
                    FrmAddZZFReason frmAddZZFReason = new FrmAddZZFReason();
                    // Cancelling the reason dialog aborts the save. Any other result continues
                    // with the strReasonType and strReason values held by the form.
                    var dialogResult = frmAddZZFReason.ShowDialog(this);
                    if (dialogResult == DialogResult.Cancel)
                        return;
                }
                else
                {
                    // Below the limit no reason is needed, so any old reason label is cleared.
                    lblReason.Text = "";
                }
                // The receivable entered in txtzhys may not exceed the outgoing receivable in
                // txtYS.
                if (txtYS.Text.ToDecimal() < txtzhys.Text.ToDecimal())
                {
                    MessageDxUtil.ShowError("输入的值不能大于转出应收金额");
                    txtZCCarriage.Text = "";
                    txtzhys.Focus();
                    return;
                }

                ThirdAllocationInfo thirdAllocationInfo = new ThirdAllocationInfo();
                thirdAllocationInfo.MpkID = lblbillpkid.Text.ToInt32();
                thirdAllocationInfo.IsYD = 1;
                thirdAllocationInfo.IsValid = 1;
                thirdAllocationInfo.ThirdBillCode = txtZZBillID.Text;
                thirdAllocationInfo.ThirdName = txtZZCompany.Text;
                thirdAllocationInfo.TransferCost = txtZCCarriage.Text.ToDecimal();
                // The time comes from the database server's getdate(), not the local clock. The
                // same value is reused for every date on all four records, so they carry identical
                // timestamps.
                DateTime dateTime = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                thirdAllocationInfo.TransferDate = dateTime;
                thirdAllocationInfo.TransferMoney = 0;
                // When the delivery fee is paid on collection, the transfer delivery fee is
                // recorded as 0. Otherwise the entered fee is used.
                if (lblSHFPay.Text == "提付")
                {
                    thirdAllocationInfo.TransferSHF = 0;
                }
                else
                {
                    thirdAllocationInfo.TransferSHF = txtZZSHF.Text.ToDecimal();
                }
                // Pay-on-delivery bills keep the two amounts positive; every other payment type
                // stores them negated. For example, txtzhys 200 on a non-collect bill gives
                // TransferMoney -200.
                if (lblPayment.Text == "提付")
                {
                    thirdAllocationInfo.TransferMoney = txtzhys.Text.ToDecimal();
                    thirdAllocationInfo.TakeMoney = txtzhws.Text.ToDecimal();
                }
                else
                {
                    thirdAllocationInfo.TransferMoney = -txtzhys.Text.ToDecimal();
                    thirdAllocationInfo.TakeMoney = -txtzhws.Text.ToDecimal();
                }
                // The bill number is passed as the @billid parameter to ThirdConfirm.
                Dictionary<string, string> cond = new Dictionary<string, string>();
                cond.Add("@billid", lblBillID.Text);
                // This is the main transfer record. It holds the outside company, its bill number,
                // contact details, charges and the logged-in operator.
                ThirdFreightInfoInfo model = new ThirdFreightInfoInfo();
                model.BillPkid = lblbillpkid.Text.ToInt32();
                model.TransStation = LoginUserInfo.StationID;
                model.EnterpriseName = txtZZCompany.Text;
                model.TranDate = dateTime;
                model.CompanyCode = txtSubCityCode.Text.ToString();
                model.ZZPhone = txtZZPhone.Text.Trim();
                model.ZZStationAddr = txtZZStationAddr.Text.Trim();
                model.ZZMemo = txtZZMemo.Text.Trim();
                model.CompanyBillId = txtZZBillID.Text;
                model.ZZPayment = lblPayment.Text;
                model.ZZCarriage = txtZCCarriage.Text.ToDecimal();
                model.ZZDeliver = txtZZSHF.Text.ToDecimal();
                model.ISZZBackTicket = txtISBackTicket.Text == "是" ? "1" : "0";
                model.OperName = LoginUserInfo.FullName;
                model.ZZCommision = txtZZCommision.Text.ToDecimal();
                model.IsValid = "1";
                model.BillPayment = lblPayment.Text;
                model.SHFPay = txtZZpayType.Text;
                // BillFFLSHFValue is set only when the delivery fee is not collect, so a collect
                // bill leaves it at its default.
                if (lblSHFPay.Text != "提付")
                {
                    model.BillFFLSHFValue = lblShfvalue.Text.ToDecimal();
                }
                //反向中返流程中增加中返原因说明
                model.ReasonType = strReasonType;
                model.Reason = strReason;
                // This is the tracking entry, marked as a public system step named as a completed
                // transfer, with the company and its bill number as the description.
                FreightDirectsInfo operModel = new FreightDirectsInfo();
                operModel.BillID = lblBillID.Text;
                operModel.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                operModel.OperStation = LoginUserInfo.StationID;
                operModel.DirectName = "中转完成";
                operModel.Description = txtZZCompany.Text + ",单号:" + txtZZBillID.Text;
                operModel.IfPublic = "1";
                operModel.OperType = "系统";
                // This is the fee-settlement record for the receiving station. It reuses the
                // company name, phone and bill number already placed on model.
                ThirdFeeBackInfo thirdFeeBackInfo = new ThirdFeeBackInfo();
                thirdFeeBackInfo.BillPkid = lblbillpkid.Text.ToInt32();
                thirdFeeBackInfo.EndStation = LoginUserInfo.StationID;
                thirdFeeBackInfo.Payment = lblPayment.Text;
                thirdFeeBackInfo.AllCarriage = lblCarriage.Text.ToDecimal();
                thirdFeeBackInfo.ZZCarriage = txtZCCarriage.Text.ToDecimal();      //中转费
                thirdFeeBackInfo.Zzgsmc = model.EnterpriseName;
                thirdFeeBackInfo.Zzgsdh = model.ZZPhone;
                thirdFeeBackInfo.Zzgsph = model.CompanyBillId;
                thirdFeeBackInfo.ZZDate = dateTime;
                // The branch uses the form's payment field, not lblPayment. On collect, the two
                // amounts are summed into DSMoney and the insured value goes into Tfbf. Otherwise
                // their absolute sum goes into DZMoney, so the negated amounts still store as
                // positive.
                if (this.payment == "提付")
                {
                    thirdFeeBackInfo.DZMoney = 0;
                    thirdFeeBackInfo.DSMoney = txtzhys.Text.ToDecimal() + txtzhws.Text.ToDecimal();
                    thirdFeeBackInfo.Tfbf = lblbfvalue.Text.ToDecimal();
                }
                else
                {
                    thirdFeeBackInfo.DZMoney = Math.Abs(txtzhys.Text.ToDecimal() + txtzhws.Text.ToDecimal()); //中转应收
                    thirdFeeBackInfo.DSMoney = 0;
                    thirdFeeBackInfo.Tfbf = 0;
                }
                if (lblSHFPay.Text == "提付")
                {
                    thirdFeeBackInfo.Zzshf = 0;
                }
                else
                {
                    thirdFeeBackInfo.Zzshf = txtZZSHF.Text.ToDecimal();
                }
                thirdFeeBackInfo.DSCommision = txtZZCommision.Text.ToDecimal();
                thirdFeeBackInfo.IsYD = "1";
                thirdFeeBackInfo.YFBackState = thirdFeeBackInfo.HKBackState = "0";
                // A non-zero TransferMoney marks GSJSState as settled and stamps GSJSTime. When it
                // is zero, the state stays "0" and no time is set.
                if (thirdAllocationInfo.TransferMoney != 0)
                {
                    thirdFeeBackInfo.GSJSState = "1";
                    thirdFeeBackInfo.GSJSTime = dateTime;
                }
                else
                {
                    thirdFeeBackInfo.GSJSState = "0";
                }
                thirdFeeBackInfo.SHFJSTime = dateTime;
                // An empty string back from ThirdConfirm means success. Any other text is treated
                // as failure.
                string info = CallerFactory<IThirdFreightInfoService>.Instance.ThirdConfirm(cond, model, operModel, thirdAllocationInfo, thirdFeeBackInfo);
                if (info == "")
                {
                    // Quick pickup is offered only when commission and txtbdys are both zero, the
                    // payment is sending-paid, monthly or collect, and lblEName does not mean hold
                    // until notified.
                    if (lblCommision.Text.ToDecimal() == 0 && txtbdys.Text.ToDecimal() == 0 && (lblPayment.Text == "发付" || lblPayment.Text == "月结" || lblPayment.Text == "提付") && lblEName.Text != "等通知放货")
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("中转成功，原票为发付、月结、提付无代收，是否直接做提货结算？") == DialogResult.Yes)
                        {
                            // These are the two tracking entries passed to TakeManage, a pickup
                            // notice and a transfer pickup. Both have an empty BillID, so the bill
                            // is identified only through the dtSelect row.
                            FreightDirectsInfo freightDirectsInfoBegin = new FreightDirectsInfo();
                            freightDirectsInfoBegin.BillID = "";
                            freightDirectsInfoBegin.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                            freightDirectsInfoBegin.OperStation = LoginUserInfo.StationID;
                            freightDirectsInfoBegin.DirectName = "提货通知";
                            freightDirectsInfoBegin.Description = "";
                            freightDirectsInfoBegin.IfPublic = "1";
                            freightDirectsInfoBegin.OperType = "系统";
                            FreightDirectsInfo freightDirectsCommit = new FreightDirectsInfo();
                            freightDirectsCommit.BillID = "";
                            freightDirectsCommit.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                            freightDirectsCommit.OperStation = LoginUserInfo.StationID;
                            freightDirectsCommit.DirectName = "中转提货";
                            freightDirectsCommit.Description = "";
                            freightDirectsCommit.OperType = "系统";
                            freightDirectsCommit.IfPublic = "1";
                            FreightTakeBalanceInfo freightTakeBalanceInfo = new FreightTakeBalanceInfo();
                            freightTakeBalanceInfo.TakeStation = LoginUserInfo.StationID;
                            freightTakeBalanceInfo.TakeUName = "";
                            freightTakeBalanceInfo.PaperType = "身份证";
                            freightTakeBalanceInfo.PaperCode = "";
                            freightTakeBalanceInfo.Memo = "";
                            freightTakeBalanceInfo.CustomPOS = 0;
                            freightTakeBalanceInfo.Cash = 0;
                            freightTakeBalanceInfo.Recorder = LoginUserInfo.FullName;
                            Dictionary<string, string> dictionaryTake = new Dictionary<string, string>();
                            dictionaryTake.Add("@Recorder", LoginUserInfo.Name);
                            // dtSelect is cleared so that TakeManage receives exactly one row for
                            // this bill.
                            dtSelect.Clear();
                            drSelect = dtSelect.NewRow();
                            drSelect["ID"] = lblbillpkid.Text;
                            drSelect["BillId"] = lblBillID.Text;
                            drSelect["Payment"] = lblPayment.Text;
                            // Carriage is passed only for collect bills, because only collect
                            // freight is due at pickup; other types pass "0".
                            if (lblPayment.Text == "提付")
                                drSelect["Carriage"] = lblCarriage.Text;
                            else
                                drSelect["Carriage"] = "0";
                            drSelect["Commision"] = lblCommision.Text;
                            // The current take-balance row is loaded by billpkid to copy its
                            // YFJZState and HKJZState into the row.
                            var freightTakeBalanceInfo1 =
                                CallerFactory<IFreightTakeBalanceService>.Instance.FindSingle("billpkid=" +
                                                                                              lblbillpkid.Text.ToInt32());
                            drSelect["YFJZState"] = freightTakeBalanceInfo1.YFJZState;
                            drSelect["HKJZState"] = freightTakeBalanceInfo1.HKJZState;
                            dtSelect.Rows.Add(drSelect);
                            // TakeManage returns a count, and a positive value is reported as a
                            // successful pickup.
                            int count = CallerFactory<IFreightTakeBalanceService>.Instance.TakeManage(dtSelect, freightDirectsCommit, freightTakeBalanceInfo, "10", "0", freightDirectsInfoBegin, "0", dictionaryTake);
                            if (count > 0)
                            {
                                MessageDxUtil.ShowTips("提货成功");
                            }
                            else
                            {
                                MessageDxUtil.ShowTips("提货失败");
                            }
                        }

                    }
                    else
                    {
                        MessageDxUtil.ShowTips("中转确认成功");
                    }
                    // The contact upsert runs after either success message. Active company rows
                    // that match both EnterpriseCode and sub-city get the new phone and address;
                    // otherwise one new active row is inserted.
                    var companyExists = CallerFactory<ISubTransferCompanyService>.Instance.IsExistRecord(
                                 " EnterpriseCode='" + txtZZCompany.EditValue.ToString().Replace("'", "''") + "' and SubCity='" + txtSubCityCode.Text.Trim().Replace("'", "''") + "' and IsValid='1'");
                    if (companyExists)
                    {
                        var list = CallerFactory<ISubTransferCompanyService>.Instance.Find(
                                 " EnterpriseCode='" + txtZZCompany.EditValue.ToString().Replace("'", "''") + "' and SubCity='" + txtSubCityCode.Text.Trim().Replace("'", "''") + "' and IsValid='1'");
                        // Every matching row is updated one by one, so duplicate active rows all
                        // end up with the same contact details.
                        for (int i = 0; i < list.Count; i++)
                        {
                            list[i].Phone = txtZZPhone.Text;
                            list[i].Address = txtZZStationAddr.Text;
                            list[i].Tel = txtZZPhone.Text;
                            CallerFactory<ISubTransferCompanyService>.Instance.Update(list[i], list[i].ID);
                        }
                    }
                    else
                    {
                        SubTransferCompanyInfo sub = new SubTransferCompanyInfo();
                        sub.Phone = txtZZPhone.Text;
                        sub.Address = txtZZStationAddr.Text;
                        sub.SubCity = txtSubCityCode.Text.ToString();
                        sub.BelongStationID = LoginUserInfo.StationID;
                        sub.BelongHQ = LoginUserInfo.BelongHQ;
                        sub.EnterpriseCode = txtZZCompany.EditValue.ToString();
                        sub.IsValid = "1";
                        sub.IsDHDS = "0";
                        sub.Tel = txtZZPhone.Text;
                        CallerFactory<ISubTransferCompanyService>.Instance.Insert(sub);
                    }
                    // The form is cleared only on success. The bill box is reset and focused on
                    // both success and failure, ready for the next bill.
                    ClearCtrols();
                }
                else
                {
                    MessageDxUtil.ShowTips("中转确认失败");
                }
                txtBillID.Text = "";
                txtBillID.Focus();

            }
        }
        /// <summary>
        /// Enter with a non-blank bill number loads the bill first and then the transfer-company
        /// info, with strBill set in between. Focus moves to the transfer bill field even when the
        /// box is blank.
        /// </summary>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBillID.Text.Trim() != "")
                {
                    DisplayInfo(txtBillID.Text);   //显示票号的相关信息
                    strBill = txtBillID.Text;
                    DisplayZZGSInfo();     //显示外转公司相关信息
                }
                txtZZBillID.Focus();
            }
        }
    }
}
