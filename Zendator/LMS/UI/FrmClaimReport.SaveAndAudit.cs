/*
 * Handles saving, submitting for audit, cancelling and displaying a claim in the claim-handling
 * form. Saving and the normal submit both validate the inputs, then call SetInfo, and then pass
 * the shared info, list and directsinfo to the claims service's CLClaim. The quick-claim submit
 * instead goes through CreateQuickClaim with a new direction record. BindDataEnabled locks every
 * editor, reloads the claim data, and then unlocks a subset that depends on the claim state and on
 * whether the investigation has an end time. Other handlers rebind tab contents, swap the lookup
 * sources for the responsibility type and keep the amount totals current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.DataForm;
using System.Data;
using DevExpress.XtraTab;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControlDx;
using MELNEMEX.Pager.WinControlDx.Helper;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 理赔处理
    /// </summary>
    public partial class FrmClaimReport : BaseDock
    {
        /// <summary>
        /// Returns the database server's current time by running a getdate query through the claims
        /// service.
        /// </summary>
        DateTime GetSQLdata()
        {
            // The local clock is the starting value, so an empty result table leaves the client's
            // time as the answer.
            DateTime sqldatetime = DateTime.Now;
            DataTable dt = CallerFactory<IClaimsService>.Instance.SqlTable("select getdate()");
            if (dt.Rows.Count > 0)
                sqldatetime = dt.Rows[0][0].ToString().ToDateTime();
            return sqldatetime;
        }

        /// <summary>
        /// 详细信息填写验证-理赔调查
        /// </summary>
        private bool InputCheck()
        {
            // Every check runs even after one fails: each failure shows its own tip and clears
            // bvalid, so one call can show several messages.
            bool bvalid = true;

            if (txtClaimType.Text == "")
            {
                MessageDxUtil.ShowTips("请选择赔付类型");
                bvalid = false;
            }

            // lblshzrje holds the total that SumMoney keeps as station amount plus customer
            // payout, so zero means neither amount was entered.
            if (lblshzrje.Text.ToDecimal() == 0)
            {
                MessageDxUtil.ShowTips("请输入赔付金额或减免金额");
                bvalid = false;
            }

            // The goods class is required only while its editor is writable; BindDataEnabled makes
            // it read-only when an existing claim is shown.
            if (txtGoodsClass.Text == "" && txtGoodsClass.Properties.ReadOnly == false)
            {
                MessageDxUtil.ShowTips("请选择理赔货物类型");
                bvalid = false;
            }

            // A customer type is needed only when a positive customer payout amount is entered.
            if (txtClaimCost.Text.ToDecimal() > 0)
            {
                if (txtClaimantType.Text == "")
                {
                    MessageDxUtil.ShowTips("请选择赔付客户类型");
                    bvalid = false;
                }
            }

            decimal money = 0m;

            List<ClaimsDetailInfo> listt = new List<ClaimsDetailInfo>();
            // Each detail row keeps its ClaimsDetailInfo in Tag, and the DutyCost values are
            // summed as the amount charged to responsible parties.
            for (int i = 0; i < lvDetail.Items.Count; i++)
            {
                ClaimsDetailInfo info = (ClaimsDetailInfo)lvDetail.Items[i].Tag;
                listt.Add(info);
                money += info.DutyCost;
            }

            // The responsible-party sum must equal the total exactly. For example, rows of 30.00
            // and 70.00 give 100.00, which matches a payout of 80 plus a station amount of 20.
            if (money != Convert.ToDecimal(lblshzrje.Text))
            {
                MessageDxUtil.ShowTips("责任人金额合计与总金额不等");
                bvalid = false;
            }

            return bvalid;
        }

        /// <summary>
        /// Saves the claim without submitting it. An empty cbxClaimId is treated as a new report
        /// and needs type, reporter, amount, goods class (when editable) and content. Otherwise the
        /// claim is under investigation and only a result is required. The checks stop at the first
        /// failure and focus that editor.
        /// </summary>
        private void btnAddPay_Click(object sender, EventArgs e)
        {
            var saveError = "";

            if (lblBillID.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("没有输入理赔票号");
                return;
            }

            if (cbxClaimId.Text == "")
            {
                if (txtClaimType.Text == "")
                {
                    MessageDxUtil.ShowTips("请选择赔付类型");
                    txtClaimType.Focus();
                    return;
                }

                if (txtReportPerson.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入报案人");
                    txtReportPerson.Focus();
                    return;
                }

                if (txtMoney.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入报案金额");
                    txtMoney.Focus();
                    return;
                }

                if (txtGoodsClass.Text.Trim() == "" && txtGoodsClass.Properties.ReadOnly == false)
                {
                    MessageDxUtil.ShowTips("请选择理赔货物类型");
                    txtGoodsClass.Focus();
                    return;
                }

                if (txtReportContent.Text == "")
                {
                    MessageDxUtil.ShowTips("请输入报案内容");
                    txtReportContent.Focus();
                    return;
                }
            }
            else  //理赔调查
            {
                if (txtResult.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入调查结果");
                    txtResult.Focus();
                    return;
                }

            }

            // SetInfo must succeed before the service call, and a false result aborts the save
            // with nothing sent.
            if (SetInfo() == false)
            {
                return;
            }

            // CLClaim reports success with an empty string, and any other text counts as failure.
            // Its flags match the audit submit except the second, which is false here.
            saveError = CallerFactory<IClaimsService>.Instance.CLClaim(info, list, directsinfo, true, false,true);
            if (saveError == "")
            {
                MessageDxUtil.ShowTips("保存成功");
                // DialogResult is set to Yes before closing so the opener can tell that the claim
                // was saved.
                DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                MessageDxUtil.ShowTips("保存失败");
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 审核当前这单
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            string saveError = "";
            // The quick path skips InputCheck and the goods-payment reduction prompt. It makes
            // every payee field mandatory and submits through CreateQuickClaim.
            if (txtIsQuickClaims.SelectedIndex == 1)//快速理赔
            {
                // The claim must already be stored, so a first report cannot be fast-tracked. The
                // ClaimId is trimmed and its single quotes are doubled to fit the SQL string
                // literal.
                ClaimsInfo savedClaim = Zendator.LMS.DALSQL.Claims.Instance.FindSingle("ClaimId='" + txtClaimId.Text.Trim().Replace("'", "''") + "'");
                if (savedClaim == null)
                {
                    MessageDxUtil.ShowTips("初次上报不能进行快速理赔，请先保存一次调查记录");
                    return;
                }
                if (lblBillID.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("没有输入理赔票号");
                    return;
                }

                // Either an earlier stored result in txtSurveyResult or newly typed text in
                // txtResult meets this requirement.
                if (txtSurveyResult.Text == "" && txtResult.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入调查结果");
                    txtResult.Focus();
                    return;
                }

                if (txtClaimCost.Text.ToDecimal() == 0)
                {
                    MessageDxUtil.ShowTips("请输入赔付客户金额");
                    txtClaimCost.Focus();
                    return;
                }
                if (txtPayeePaper.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入身份证号！");
                    txtPayeePaper.Focus();
                    return;
                }
                // The trimmed ID number must pass ValidateUtil.IsIdCard, after the emptiness check
                // above.
                if (ValidateUtil.IsIdCard(txtPayeePaper.Text.Trim()) == false)
                {
                    MessageDxUtil.ShowTips("身份证号格式不正确！");
                    txtPayeePaper.Focus();
                    return;
                }
                if (txtPayBank.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请选择银行类型");
                    txtPayBank.Focus();
                    return;
                }
                if (txtPayBankCard.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入银行卡号");
                    txtPayBankCard.Focus();
                    return;
                }
                if (txtPayCardName.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入银行户名");
                    txtPayCardName.Focus();
                    return;
                }
                // Only an explicit Yes goes on; any other answer returns with nothing saved.
                if (MessageDxUtil.ShowYesNoAndTips("确定要走【快速理赔】流程吗?") != DialogResult.Yes)
                {
                    return;
                }
                else
                {
                    if (SetInfo() == false)
                    {
                        return;
                    }

                    this.btnAddPay.Enabled = false;
                    // The claim person is set after SetInfo, so the logged-in user's full name
                    // replaces whatever SetInfo put there.
                    info.ClaimPerson = LoginUserInfo.FullName;

                    FreightClaimDirectsInfo ddInfo = new FreightClaimDirectsInfo();
                    ddInfo.BillID = lblBillID.Text;
                    // The operator text joins company, department, station and user name with
                    // hyphens; the first hyphen is a char, which string concatenation still turns
                    // into text.
                    ddInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                    ddInfo.OperStation = LoginUserInfo.StationID;
                    ddInfo.DirectName = "快速理赔";
                    ddInfo.Description = "";
                    // CreateQuickClaim reports its outcome as a bool rather than as an error
                    // string like CLClaim.
                    bool success = CallerFactory<IClaimsService>.Instance.CreateQuickClaim(info, ddInfo, lblBillID.Text);
                    if (success)
                    {
                        MessageDxUtil.ShowTips("提交成功");
                        DialogResult = DialogResult.Yes;
                        this.Close();
                    }
                    else
                    {
                        MessageDxUtil.ShowTips("提交失败");
                    }
                }
            }
            else
            {
                if (lblBillID.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("没有输入理赔票号");
                    return;
                }

                if (txtSurveyResult.Text == "" && txtResult.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入调查结果");
                    txtResult.Focus();
                    return;
                }

                // The receiving station and its amount must be given together. A station with a
                // zero amount is rejected here, and an amount with no station is rejected just
                // below.
                if (txtReverseStation.EditValue != null && txtReverseStation.EditValue.ToString() != "" && txtReverseMoney.Text.ToDecimal() == 0)
                {
                    MessageDxUtil.ShowTips("请输入赔付网点金额");
                    txtReverseMoney.Focus();
                    return;
                }

                if ((txtReverseStation.EditValue == null || txtReverseStation.EditValue.ToString() == "") && txtReverseMoney.Text.ToDecimal() != 0)
                {
                    MessageDxUtil.ShowTips("请输入领款网点");
                    txtReverseStation.Focus();
                    return;
                }


                // On this path the ID number is optional, but it is still checked for format when
                // present.
                if (txtPayeePaper.Text.Trim() != "")
                {
                    if (ValidateUtil.IsIdCard(txtPayeePaper.Text.Trim()) == false)
                    {
                        MessageDxUtil.ShowTips("身份证号格式不正确！");
                        txtPayeePaper.Focus();
                        return;
                    }
                }

                // InputCheck runs last among the checks and may show several tips at once.
                if (InputCheck() == false)
                {
                    return;
                }

                // Answering No ends the handler silently, leaving the form open.
                if (MessageDxUtil.ShowYesNoAndTips("要结束当前理赔调查并提交审核么?") == DialogResult.Yes)
                {
                    if (SetInfo() == false)
                    {
                        return;
                    }


                    //有代收货款时可对货款减免
                    string commsql = "select ID,Commision,State,BillProperty from tf_freightbill where BillID='" + lblBillID.Text.Replace("'", "''") + "'";
                    // Reads the freight bill's ID, collection amount, state and property. A
                    // reduction is offered only when a row exists and Commision is above zero.
                    DataTable tabledt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(commsql);
                    if (tabledt.Rows.Count > 0 && tabledt.Rows[0]["Commision"].ToString().ToDecimal() > 0)
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("是否需要减免货款?") == DialogResult.Yes)
                        {
                            string billState = tabledt.Rows[0]["State"].ToString();
                            string billProperty = tabledt.Rows[0]["BillProperty"].ToString();
                            // As the message states, bill properties 1 and 2 block the reduction,
                            // and the whole submit stops as well.
                            if (billProperty == "1" || billProperty == "2")
                            {
                                MessageDxUtil.ShowTips("原返或回单票不能进行修改");
                                return;
                            }
                            // The bill state is compared with FreightState descriptions and with
                            // "发往" plus the user's head-office name. Any match blocks the
                            // reduction and the submit.
                            if (billState == FreightState.GetDescription(FreightState.States.提交)
                                || billState == FreightState.GetDescription(FreightState.States.原返)
                                || billState == "发往" + LoginUserInfo.BelongHQName
                                || billState == FreightState.GetDescription(FreightState.States.派送中)
                                || billState == FreightState.GetDescription(FreightState.States.中转)
                                || billState == FreightState.GetDescription(FreightState.States.已提)
                                || billState == FreightState.GetDescription(FreightState.States.终端拒收)
                                || billState == FreightState.GetDescription(FreightState.States.作废))
                            {
                                MessageDxUtil.ShowTips("总部入库前、原返、已提、派送中、作废的票不能进行修改");
                                return;
                            }
                            else
                            {
                                // The modify-cost dialog is opened in "3-LP" mode for the bill
                                // row's ID. Any result other than OK aborts the submit, so a
                                // requested reduction must succeed before the claim is submitted.
                                FrmBillModifyCost dlg1 = new FrmBillModifyCost("3-LP");
                                dlg1.ID = tabledt.Rows[0]["ID"].ToString();
                                if (dlg1.ShowDialog() != DialogResult.OK)
                                {
                                    MessageDxUtil.ShowTips("减免货款失败");
                                    return;
                                }
                            }

                        }
                    }

                    // The submit differs from the save only in its second flag, which is true
                    // here.
                    saveError = CallerFactory<IClaimsService>.Instance.CLClaim(info, list, directsinfo, true, true,true);

                    if (saveError == "")
                    {
                        MessageDxUtil.ShowTips("提交成功");
                        DialogResult = DialogResult.Yes;
                        this.Close();

                    }
                    else
                    {
                        MessageDxUtil.ShowTips("提交失败");
                    }

                }

            }
        }

        /// <summary>
        /// 销单
        /// </summary>
        private void btnCancelClaim_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the modal cancel dialog is open and is re-enabled
            // afterwards whatever the outcome.
            btnCancelClaim.Enabled = false;
            FrmAddCXMemo dlg = new FrmAddCXMemo();
            dlg.billid = lblBillID.Text;
            dlg.claimid = txtClaimId.Text;
            var datacontrol = dlg.ShowDialog();
            btnCancelClaim.Enabled = true;

            // Only a Yes from the cancel dialog closes this form, passing Yes on to its opener.
            if (datacontrol == DialogResult.Yes)
            {
                DialogResult = DialogResult.Yes;
                this.Close();
            }
        }

        private void txtClaimCost_EditValueChanged(object sender, EventArgs e)
        {
            // Both amount editors feed the same total, so either change recomputes lblshzrje.
            SumMoney();
        }
        private void txtReverseMoney_EditValueChanged(object sender, EventArgs e)
        {
            SumMoney();
        }
        /// <summary>
        /// Writes the station amount plus the customer payout with two decimals, e.g. 80 and 20.5
        /// give "100.50". With auto false nothing changes.
        /// </summary>
        private void SumMoney(bool auto=true)
        {
            if (auto)
            {
                this.lblshzrje.Text = (txtReverseMoney.Text.ToDecimal() + txtClaimCost.Text.ToDecimal()).ToString("f2");
            }
        }
        /// <summary>
        /// The order matters: editors are locked first, claim data is bound, and then the state
        /// branches override those defaults, so state-based unlocking wins over anything
        /// BindClaimData leaves.
        /// </summary>
        public void BindDataEnabled(string claimId, string claimstate,string dcoverTime)
        {

            txtClaimType.Properties.ReadOnly = true;
            txtMoney.Properties.ReadOnly = true;
            txtReportPerson.Enabled = false;
            txtGoodsClass.Properties.ReadOnly = true;
            txtClaimCost.Properties.ReadOnly = true;

            txtReverseStation.Enabled = false;
            txtReverseMoney.Properties.ReadOnly = true;
            btnBatchInsert.Enabled = btnInsert.Enabled = false;
            btnDelete.Enabled = false;
            btnAddPay.Enabled = false;
            bizAttachment1.ShowDelete = bizAttachment1.ShowUpload = false;
            bizAttachment1.Tip = "货损图片资料";

            btnAudit.Enabled = false;
            btnCancelClaim.Enabled = false;
            labelControl2.Text = "当前调查结果：";

            BindClaimData();

            string dcoverF = "";
            // An end time counts only when non-empty and not dated 1900-01-01, which is treated as
            // the unset value.
            if (dcoverTime != "" && dcoverTime.ToDateTime().ToString("yyyy-MM-dd") != "1900-01-01")
            {
                dcoverF = "调查结束";
            }

            // A state of "0" without an end time, or "-2", is still editable: details, amounts,
            // attachments, save, audit and cancel are all enabled.
            if ((claimstate == "0" && dcoverF != "调查结束") || claimstate == "-2")
            {
                btnBatchInsert.Enabled = btnInsert.Enabled = true;
                btnDelete.Enabled = true;

                txtClaimCost.Properties.ReadOnly = false;
                txtReverseStation.Enabled = true;
                txtReverseMoney.Properties.ReadOnly = false;
                btnCancelClaim.Enabled = true;
                btnAddPay.Enabled = true;
                bizAttachment1.ShowDelete = bizAttachment1.ShowUpload = true;
                bizAttachment1.Tip = "货损图片资料";
                btnAudit.Enabled = true;
            }
            else if (claimstate == "0" && dcoverF == "调查结束")//调查结束的票可以销单重上
            {
                // Once the investigation has ended, only cancel stays available, so the claim can
                // be cancelled and reported again.
                btnBatchInsert.Enabled = btnInsert.Enabled = false;
                btnDelete.Enabled = false;
                txtClaimCost.Properties.ReadOnly = true;
                txtReverseStation.Enabled = false;
                txtReverseMoney.Properties.ReadOnly = true;
                btnCancelClaim.Enabled = true;
                btnAddPay.Enabled = false;
                bizAttachment1.ShowDelete = bizAttachment1.ShowUpload = false;
                bizAttachment1.Tip = "货损图片资料";
                bizAttachment1.Tip = "货损图片资料";
                btnAudit.Enabled = false;
            }
            else
            {
                // Every other state is read-only. State "2" also locks the payee fields, the
                // member field and the picture upload.
                btnBatchInsert.Enabled = btnInsert.Enabled = false;
                btnDelete.Enabled = false;
                txtClaimCost.Properties.ReadOnly = true;
                txtReverseStation.Enabled = false;
                txtReverseMoney.Properties.ReadOnly = true;
                btnCancelClaim.Enabled = false;
                btnAddPay.Enabled = false;
                bizAttachment1.ShowDelete = bizAttachment1.ShowUpload = false;
                btnAudit.Enabled = false;

                if (claimstate == "2")
                {
                    bizAttachmentPic.ShowDelete = bizAttachmentPic.ShowUpload = false;
                    txtClaimantType2.Enabled = false;
                    txtMemberID.Enabled = txtPayBank.Enabled = txtPayeePaper.Enabled = txtPayBankCard.Enabled = txtPayCardName.Enabled = txtPayeeMemo.Enabled = false;
                    btnUploadPic.Enabled = false;
                }
            }

            // The status label follows the claim state, and states outside these branches leave
            // the label as it was.
            if (claimstate == "-2")//上报中
            {
                lblState.Text = "上报中";
                lblState.ForeColor = Color.Blue;
            }
            else if(claimstate == "0" && dcoverF != "调查结束")
            {
                lblState.Text = "调查中";
                lblState.ForeColor = Color.Red;
            }
            else if (claimstate == "0" && dcoverF == "调查结束")
            {
                lblState.Text = "调查结束";
                lblState.ForeColor = Color.Blue;
            }
            else if (claimstate == "-1")
            {
                lblState.Text = "销单";
                lblState.ForeColor = Color.Red;
            }
            else if (claimstate == "1")
            {
                lblState.Text = "赔付单生成";
                lblState.ForeColor = Color.Blue;
            }
            else if (claimstate == "2")
            {
                lblState.Text = "理赔结束";
                lblState.ForeColor = Color.Blue;
            }
        }

        #region 根据条码号绑定所有数据
        /// <summary>
        /// 分页页面切换事件
        /// </summary>
        private void Claim_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Tabs are told apart by their caption text, so renaming a tab's Text stops its data
            // from loading.
            if (Claim.SelectedTabPage.Text == "理赔处理")
            {
                BindClaimData();
            }
            else if (Claim.SelectedTabPage.Text == "票据信息")
            {
                // With no bill number, the bill tab is cleared rather than keeping the details of
                // an earlier bill.
                if(lblBillID.Text=="")
                    userBill1.Clear();
                else
                    userBill1.BindData(lblBillID.Text);
            }
            else if (Claim.SelectedTabPage.Text == "货物流向")
            {
                // The flow tabs load only when a bill number exists; otherwise they keep whatever
                // they last showed.
                if(lblBillID.Text!="")
                    BindData();
            }
            else if (Claim.SelectedTabPage.Text == "理赔流向")
            {
                if (lblBillID.Text != "")
                    BindData3();
            }
            else if (Claim.SelectedTabPage.Text == "票据流向")
            {
                if (lblBillID.Text != "")
                    BindData2();
            }
        }
        #endregion

        /// <summary>
        /// HELP
        /// </summary>
        private void FrmClaimAdd_HelpButtonClicked(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// 责任类型改变事件
        /// </summary>
        private void txtDutyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The person selector is enabled by default and disabled only for the station type,
            // which has no person list.
            txtDutyPerson.Enabled = true;
            string typetext = txtDutyType.Text;
            if (typetext == "网点")
            {
                txtDutyPerson.Enabled = false;
                BindSouce(txtDutyId, citylist);
                // After each rebind the selection is reset to empty so an ID from the previous
                // type is not kept.
                txtDutyId.EditValue = "";
            }
            else if (typetext == "分拣中心")
            {
                BindSouce(txtDutyId, Deptdt);
                txtDutyId.EditValue = "";
                BindSouce(txtDutyPerson, Userdt);
                txtDutyPerson.EditValue = "";
            }
            else if (typetext == "运输车辆")
            {
                BindSouce(txtDutyId, trucklist);
                txtDutyId.EditValue = "";
                BindSouce(txtDutyPerson, Driver);
                txtDutyPerson.EditValue = "";
            }
            else if (typetext == "装卸班组")
            {
                BindSouce(txtDutyId, workgrouplist);
                txtDutyId.EditValue = "";
                BindSouce(txtDutyPerson, worker);
                txtDutyPerson.EditValue = "";
            }
            else
            {
                // Any unrecognised type gets an empty ID source.
                BindSouce(txtDutyId, new DataTable());
            }

            // The person list is emptied for every type except the three branches above that bind
            // their own person source.
            if (typetext != "装卸班组" && typetext != "运输车辆" && typetext != "分拣中心")
            {
                BindSouce(txtDutyPerson, new DataTable());
            }

        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed, even when several rows are selected.
            if (lvDetail.SelectedItems.Count > 0)
            {
                int sindex = lvDetail.SelectedItems[0].Index;
                lvDetail.Items[sindex].Remove();

                // The total is rebuilt from the remaining rows and rounded half away from zero to
                // two places, e.g. 10.005 becomes "10.01". The same text is written to both
                // labels.
                decimal money = 0m;
                for (int i = 0; i < lvDetail.Items.Count; i++)
                {
                    ClaimsDetailInfo info = (ClaimsDetailInfo)lvDetail.Items[i].Tag;
                    money += info.DutyCost;
                }
                lblMoney.Text = lblMoney2.Text = Math.Round(money, 2, MidpointRounding.AwayFromZero).ToString("f2");
            }
        }
    }
}
