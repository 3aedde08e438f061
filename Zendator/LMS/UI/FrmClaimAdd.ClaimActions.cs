/*
 * Handlers for the claim form's buttons move one claim through its states, each change being sent
 * to IClaimsService with a FreightClaimDirectsInfo log entry. Saving the survey sets State 0,
 * creating the payment order sets 1, confirming payment sets 2, and cancelling sets -1.
 * btnSearch_Click loads a bill and its claims into dtstate; cbxClaimId_TextChanged later reads
 * that table to rebind a chosen claim or to reset the form. After each call, the handler enables
 * only the buttons that fit the new state, and re-enables the clicked button when the call fails.
 * GetSQLdata supplies the database server's clock for timestamps and new claim ids.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 理赔调查
    /// </summary>
    public partial class FrmClaimAdd : BaseEditFormMY
    {
        /// <summary>
        /// 获取数据库服务器当前时间
        /// </summary>
        /// <returns></returns>
        private DateTime GetSQLdata()
        {
            // Defaults to the local clock, so the caller still gets a time if the query returns no
            // rows.
            DateTime sTime = DateTime.Now;
            // Reads the time from the database server rather than the client, so timestamps from
            // different workstations share one clock.
            DataTable dt = CallerFactory<IClaimsService>.Instance.SqlTable("select getdate()");
            if (dt.Rows.Count > 0)
                sTime = Convert.ToDateTime(dt.Rows[0][0]);
            return sTime;
        } 

        /// <summary>
        /// Saves the survey for the bill in lblBillID as a new claim in State 0, along with its
        /// liability detail rows from lvDetail.
        /// </summary>
        private void btnAddPay_Click(object sender, EventArgs e)
        {
            // The three required-field checks run in this order and stop at the first failure,
            // moving focus to the field to fix.
            if (txtClaimType.Text == "")
            {
                MessageDxUtil.ShowTips("请选择赔付类型");
                txtClaimType.Focus();
                return;
            }
            else if (txtResult.Text == "")
            {
                MessageDxUtil.ShowTips("请输入调查结果");
                txtResult.Focus();
                return;
            }
            else if (lblBillID.Text == "")
            {
                MessageDxUtil.ShowTips("票号为空，请重新录入");
                txtBillId.Focus();
                return;
            }
            // A checked pre-deduction box is a separate flag passed to CLClaim, so the user must
            // confirm it before anything is saved.
            if (cbJiZhang.Checked)
            {
                if (MessageDxUtil.ShowYesNoAndTips("已选中 预扣记账,是否继续保存?") == DialogResult.No)
                {
                    return;
                }
            }
            // f accumulates the DutyCost of every detail row so the total can be compared with the
            // claim amount below.
            decimal f = 0;
            System.Collections.Generic.List<ClaimsDetailInfo> l = new System.Collections.Generic.List<ClaimsDetailInfo>();
            for (int i = 0; i < lvDetail.Items.Count; i++)
            {
                ClaimsDetailInfo info = lvDetail.Items[i].Tag as ClaimsDetailInfo;
                // Rows whose DutyType is one of these two values must name a DutyPerson, and one
                // empty row cancels the whole save.
                if (info.DutyType == "装卸班组" || info.DutyType == "分拣中心")
                {
                    if (info.DutyPerson == "")
                    {
                        MessageDxUtil.ShowTips("总部或装卸班组责任必须到人");
                        return;
                    }
                }
                l.Add(info);
                f += info.DutyCost;
            }
            // The total is checked only when detail rows exist, so a survey with no liability
            // split can be saved for any amount.
            if (lvDetail.Items.Count > 0)
            {
                // lblje holds the compensation cost plus the reversed amount, kept up to date by
                // SumMoney; for example 70 and 30 require the rows to add up to exactly 100.
                if (((lblje.Text).ToDecimal(0)) != f)
                {
                    MessageDxUtil.ShowTips("请检查责任划分明细中责任金额总计");
                    return;
                }
            }


            // Disabled before the service call to block a second submit; it is enabled again only
            // on the failure branch.
            btnAddPay.Enabled = false;
            ClaimsInfo rInfo = new ClaimsInfo();
            rInfo.BillId = lblBillID.Text;
            rInfo.ClaimId = labClaimId.Text;
            rInfo.AttachGUID = attachmentControl1.AttachmentGUID;
            // A chained assignment gives the current user's name to all four person fields.
            rInfo.SurveyPerson = rInfo.OverruledPerson = rInfo.Recorder = rInfo.ReportPerson = LoginUserInfo.FullName;
            var sTime = GetSQLdata();
            // One server time is shared by the survey, overruled and report timestamps, so they
            // match exactly.
            rInfo.SurveyTime = rInfo.OverruledTime = rInfo.ReportTime = sTime;
            rInfo.ReportContent = txtResult.Text;
            // Removing the first five characters of "yyyy-MM-dd" drops the year and its dash, so
            // the result text ends with the user's name directly followed by "MM-dd" in brackets.
            rInfo.SurveyResult = txtResult.Text + "(" + LoginUserInfo.FullName + sTime.ToString("yyyy-MM-dd").Remove(0, 5) + ")";
            rInfo.State = 0;
            rInfo.ClaimType = txtClaimType.Text;
            // Empty station pickers are stored as empty strings instead of null.
            rInfo.ClaimPlace = txtClaimPlace.EditValue == null ? "" : txtClaimPlace.EditValue.ToString();
            rInfo.ClaimCost = txtClaimCost.Text.ToDecimal(0);
            rInfo.ReverseStation = txtReverseStation.EditValue == null ? "" : txtReverseStation.EditValue.ToString();
            rInfo.ReverseMoney = txtReverseMoney.Text.ToDecimal(0);
            rInfo.DeclareMoney = txtMoney.Text.ToDecimal(0);

            FreightClaimDirectsInfo frInfor = new FreightClaimDirectsInfo();
            frInfor.BillID = lblBillID.Text;
            // The operator label joins company, department, station and user name with dashes; the
            // same format is built by every handler in this form.
            frInfor.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            frInfor.OperStation = LoginUserInfo.StationID;
            frInfor.DirectName = "理赔调查";
            frInfor.Description = txtResult.Text;
            // CLClaim reports success with an empty string; any other text is treated as a
            // failure.
            string saveError = CallerFactory<IClaimsService>.Instance.CLClaim(
                rInfo, l, frInfor, cbJiZhang.Checked,false,false);
            if (saveError == "")
            {
                MessageDxUtil.ShowTips("保存成功");

                // On success, editing of detail rows and cancellation are turned off, while
                // finishing the claim and creating the payment order become available.
                txtBillId.Focus();
                btnInsert.Enabled = false;
                btnDelete.Enabled = false;
                btnOver.Enabled = true;
                btnYK.Enabled = false;
                btnCancelClaim.Enabled = false;
                btnPayee.Enabled = false;
                btnAudit.Enabled = true;
            }
            else
            {
                MessageDxUtil.ShowTips("保存失败");
                btnCancelClaim.Enabled = true;
                btnAddPay.Enabled = true;
            }
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 生成赔付单
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndWarning("确定生成赔付单么？") == DialogResult.No)
                return;

            if (txtshpflx.Text == "")
            {
                MessageDxUtil.ShowTips("请选择赔付类型");
                return;
            }

            // A zero or unparsable amount is rejected here, before the detail rows are summed.
            if (lblshzrje.Text.ToDecimal(0)==0)
            {
                MessageDxUtil.ShowTips("请输入赔付金额或减免金额");
                return;
            }

            decimal m = 0;
            System.Collections.Generic.List<ClaimsDetailInfo> l = new System.Collections.Generic.List<ClaimsDetailInfo>();
            for (int i = 0; i < shlistView.Items.Count; i++)
            {
                ClaimsDetailInfo info = shlistView.Items[i].Tag as ClaimsDetailInfo;
                l.Add(info);
                m += info.DutyCost;
            }
            // The detail rows must add up exactly to the entered total, for example two rows of 40
            // and 60 for a total of 100.
            if (m != Convert.ToDecimal(lblshzrje.Text))
            {
                MessageDxUtil.ShowTips("责任人金额合计与总金额不等");
                return;
            }
            // Only the fields that CreateClaim needs are set on this new ClaimsInfo; the claim is
            // identified by the id in labClaimId.
            ClaimsInfo rInfo = new ClaimsInfo();
            btnAudit.Enabled = false;
            rInfo.ClaimId = labClaimId.Text;
            rInfo.ClaimPerson = LoginUserInfo.FullName;
            rInfo.State = 1;

            rInfo.ClaimPlace = txtshplace.CustomStationValue;

            FreightClaimDirectsInfo frInfor = new FreightClaimDirectsInfo();
            frInfor.BillID = lblBillID.Text;
            frInfor.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            frInfor.OperStation = LoginUserInfo.StationID;
            frInfor.DirectName = "生成赔付单";
            frInfor.Description = "";
            bool flag = CallerFactory<IClaimsService>.Instance.CreateClaim(rInfo, frInfor, lblBillID.Text);
            if (flag)
            {
                MessageDxUtil.ShowTips("生成赔付单成功");

                // Payment confirmation is offered only when the chosen claim place is a StationID
                // listed in CityListDataTable; an empty or unlisted place leaves it disabled.
                if (txtshplace.CustomStationValue!="")
                {
                    System.Data.DataRow[] rows = CityListDataTable.Select("StationID='" + txtshplace.CustomStationValue + "'");
                    if (rows.Length > 0)
                    {
                        btnPayee.Enabled = true;
                    }
                    else
                    {
                        btnPayee.Enabled = false;
                    }
                }
                else
                {
                    btnPayee.Enabled = false;
                }
                btnAddPay.Enabled = false;
                btnInsert.Enabled = false;
                btnDelete.Enabled = false;
                btnCancelClaim.Enabled = false;
                btnOver.Enabled = false;
                // After the order is created, editing and cancellation are closed and only the
                // pre-deduction button stays open next to payment confirmation.
                btnYK.Enabled = true;
            }
            else
            {
                MessageDxUtil.ShowTips("生成赔付单失败");

                btnAudit.Enabled = true;
                btnOver.Enabled = true;
                btnYK.Enabled = false;
            }
        }

        /// <summary>
        /// Confirms payment and moves the claim from State 1 to 2, optionally first letting the
        /// user reduce the collected goods payment on the freight bill.
        /// </summary>
        private void btnPayee_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndWarning("确定付款确认么？") == DialogResult.No)
                return;

            // The bill id is escaped by doubling single quotes before it goes into the SQL text.
            string sql = "select ID,Commision,State,BillProperty from tf_freightbill where BillID='" + lblBillID.Text.Replace("'", "''") + "'";
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            // The reduction prompt appears only when the bill carries a positive Commision amount.
            if (dt.Rows.Count > 0 && dt.Rows[0]["Commision"].ToString().ToDecimal(0) > 0)
            {
                if (MessageDxUtil.ShowYesNoAndTips("是否需要减免货款?") == System.Windows.Forms.DialogResult.Yes)
                {
                    var state = dt.Rows[0]["State"].ToString();
                    var BillProperty = dt.Rows[0]["BillProperty"].ToString();
                    // Bills with BillProperty 1 or 2 are rejected, as are bills whose State is one
                    // of the listed descriptions or the "sent to" text built from the user's
                    // head-office name.
                    if (BillProperty == "1" || BillProperty == "2")
                    {
                        MessageDxUtil.ShowTips("原返或回单票不能进行修改");
                        return;
                    }
                    if (state == FreightState.GetDescription(FreightState.States.Dengdai) ||
                        state == FreightState.GetDescription(FreightState.States.JudgeConfirm) ||
                        state == "发往" + LoginUserInfo.BelongHQName ||
                        state == FreightState.GetDescription(FreightState.States.AnQiTou) ||
                        state == FreightState.GetDescription(FreightState.States.Ware) ||
                        state == FreightState.GetDescription(FreightState.States.Out) ||
                        state == FreightState.GetDescription(FreightState.States.FX))
                    {
                        MessageDxUtil.ShowTips("总部入库前、原返、已提、派送中的票不能进行修改");
                        return;
                    }
                    // The cost-edit dialog opens in its "3-LP" mode for this bill's ID; any result
                    // other than OK stops the whole confirmation.
                    FrmBillModifyCost frm = new FrmBillModifyCost("3-LP") { ID = dt.Rows[0]["ID"].ToString() };
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        MessageDxUtil.ShowTips("减免货款失败");
                        return;
                    }
                }
            }

            // The claim is read again from the service and must still be in State 1, so a claim
            // that was changed since it was loaded is not confirmed.
            ClaimsInfo rInfo = CallerFactory<IClaimsService>.Instance.FindSingle("ClaimId='" + labClaimId.Text.Replace("'", "''") + "'");
            if (rInfo.State!=1)
            {
                MessageDxUtil.ShowTips("理赔单状态已改变，请重新查询!");
                return;
            }

            btnPayee.Enabled = false;
            btnYK.Enabled = false;
            rInfo.State = 2;
            // The audit time comes from the server clock, like the other timestamps in this form.
            rInfo.AuditDate = GetSQLdata();
            rInfo.AuditPerson = LoginUserInfo.FullName;

            FreightClaimDirectsInfo frInfor = new FreightClaimDirectsInfo();
            frInfor.BillID = lblBillID.Text;
            frInfor.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            frInfor.OperStation = LoginUserInfo.StationID;
            frInfor.DirectName = "付款确认";
            frInfor.Description = "";
            bool flag = CallerFactory<IClaimsService>.Instance.ConfirmClaim(rInfo, "wd", LoginUserInfo.FullName, frInfor);
            if (flag)
            {
                MessageDxUtil.ShowTips("付款确认成功");

                // Printing happens only when the print-edit dialog returns OK; two ClaimsPrint
                // reports then open one after the other, created with "0" and "1" for the same
                // claim id.
                if (new FrmEditClaimsPrint() { claimid = labClaimId.Text }.ShowDialog() == DialogResult.OK)
                {
                    MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.ClaimsPrint report = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.ClaimsPrint("0");
                    report.claimids = labClaimId.Text;
                    report.ShowDialog();

                    report = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.ClaimsPrint("1");
                    report.claimids = labClaimId.Text;
                    report.ShowDialog();
                }
            }
            else
            {
                MessageDxUtil.ShowTips("付款确认失败");

                // On failure both buttons are enabled again so the user can retry or switch to
                // pre-deduction.
                btnPayee.Enabled = true;
                btnYK.Enabled = true;
            }
        }

        /// <summary>
        /// 销单
        /// </summary>
        private void btnCancelClaim_Click(object sender, EventArgs e)
        {
            ClaimsInfo rInfo = new ClaimsInfo();
            btnCancelClaim.Enabled = false;
            rInfo.ClaimId = labClaimId.Text;
            rInfo.State = -1;
            rInfo.CancelPerson = LoginUserInfo.FullName;
            rInfo.CancelRemark = "";
            FreightClaimDirectsInfo frInfor = new FreightClaimDirectsInfo();
            frInfor.BillID = lblBillID.Text;
            frInfor.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            frInfor.OperStation = LoginUserInfo.StationID;
            frInfor.DirectName = "销单";
            frInfor.Description = "";
            var flag = CallerFactory<IClaimsService>.Instance.XDClaim(rInfo, frInfor, lblBillID.Text);
           
            // A failed cancel enables the cancel and finish buttons again; a successful one
            // disables every action button this handler touches.
            if (!flag)
            {
                MessageDxUtil.ShowTips("销单失败");
                btnCancelClaim.Enabled = true;
                btnOver.Enabled = true;
            }
            else
            {
                MessageDxUtil.ShowTips("销单成功");
                btnAddPay.Enabled = false;
                btnAudit.Enabled = false;
                btnPayee.Enabled = false;
                btnInsert.Enabled = false;
                btnDelete.Enabled = false;
                btnOver.Enabled = false;
                btnYK.Enabled = false;
            }
        }

        private void txtClaimCost_EditValueChanged(object sender, EventArgs e)
        {
            SumMoney();
        }

        private void txtReverseMoney_EditValueChanged(object sender, EventArgs e)
        {
            SumMoney();
        }
        /// <summary>
        /// Recomputes the claim amount shown in lblje; blank or unparsable inputs count as 0, and
        /// both change handlers above call it.
        /// </summary>
        private void SumMoney()
        {
            lblje.Text = ((txtReverseMoney.Text).ToDecimal(0) + (txtClaimCost.Text).ToDecimal(0)).ToString();
        }

        /// <summary>
        /// Looks up a bill id, lists its existing claims in cbxClaimId, and either binds the first
        /// active claim or shows the bill summary so a new claim can be started.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtBillId.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入票号");
                txtBillId.Focus();
                return;
            }

            bool billExists;
            #region 操作控制台判断
            // Users whose SType is 0 or 1 may only open bills that start or end at their own
            // station; all other users may open any bill that exists.
            if (LoginUserInfo.SType != 1 && LoginUserInfo.SType != 0)
            {
                billExists = CallerFactory<IFreightBillService>.Instance.IsExistRecord("billid='" + txtBillId.Text.Replace("'", "''") + "'");
                if (!billExists)
                {
                    MessageDxUtil.ShowTips("票号无效，请重新输入");
                    txtBillId.Text = "";
                    txtBillId.Focus();
                    return;
                }
            }
            else
            {
                billExists = CallerFactory<IFreightBillService>.Instance.IsExistRecord("billid='" + txtBillId.Text.Replace("'", "''") + "' and (StartStation ='" + LoginUserInfo.StationID + "' or EndStation='" + LoginUserInfo.StationID + "')");
                if (!billExists)
                {
                    MessageDxUtil.ShowTips("票号无效，请重新输入");
                    txtBillId.Text = "";
                    txtBillId.Focus();
                    return;
                }
            }
            #endregion
            // The id moves into editbillid and lblBillID, and the input box is cleared for the
            // next search.
            editbillid = txtBillId.Text;
            lblBillID.Text = txtBillId.Text;
            txtBillId.Text = "";
            Claim.SelectedTabPageIndex = 0;
            // dtstate is kept on the form so cbxClaimId_TextChanged can later find a claim's State
            // without another query.
            dtstate = CallerFactory<IClaimsService>.Instance.FindBySQLString(
                "select ClaimId,State,AttachGUID from TC_Claims", "BillId='" + lblBillID.Text.Replace("'", "''") + "'", "ClaimId", true);

            cbxClaimId.Properties.Items.Clear();
            foreach (DataRow dr in dtstate.Rows)
            {
                cbxClaimId.Properties.Items.Add(dr[0]);
            }
            // The trailing empty entry lets the user pick a blank id, which cbxClaimId_TextChanged
            // treats as starting a new claim.
            cbxClaimId.Properties.Items.Add("");
            DataRow[] rows;
            // Cancelled claims (State -1) are skipped; when editclaimId is set, only that claim
            // can be selected.
            if (editclaimId == "")
                rows = dtstate.Select("State<>'-1'");
            else
                rows = dtstate.Select("State<>'-1' and ClaimId='" + editclaimId + "'");
            if (rows.Length > 0)
            {
                cbxClaimId.Text = rows[0][0].ToString();
                BindDataEnabled(rows[0][0].ToString(), rows[0][1].ToString());
                // With an active claim bound, the selector is locked so this bill's claim cannot
                // be switched.
                cbxClaimId.Enabled = false;
                attachmentControl1.AttachmentGUID = rows[0][2].ToString();
            }
            else
            {
                // No active claim exists, so the bill's route, freight charge and goods payment
                // are loaded for display instead.
                string wd = lblBillID.Text;
                cbxClaimId.Text = "";
                txtClaimType.Focus();
                DataTable dt = CallerFactory<IClaimsService>.Instance.FindBySQLString(
                    "select saddress,eaddress,payment,carriage,commision from V_FreightBillInfo", "BillId='" + wd.Replace("'", "''") + "'", "id", true);
                if (dt.Rows.Count > 0)
                {
                    lblBillID.Text = wd;
                    lblStation.Text = dt.Rows[0]["saddress"].ToString() + "→" + dt.Rows[0]["eaddress"].ToString();
                    // A payment value of "提付" labels the freight as collected on pickup; any other
                    // value is labelled as paid on dispatch.
                    if (dt.Rows[0]["payment"].ToString() == "提付")
                    {
                        lblCarriage.Text = "提付:" + dt.Rows[0]["carriage"].ToString();
                    }
                    else
                    {
                        lblCarriage.Text = "发付:" + dt.Rows[0]["carriage"].ToString();
                    }
                    lblCommision.Text = "货款:" + dt.Rows[0]["commision"].ToString();
                }
            }

        }

        /// <summary>
        /// A blank id resets the form for a new claim; a non-blank id is looked up in dtstate and
        /// bound with its State, and an id missing from dtstate changes nothing.
        /// </summary>
        private void cbxClaimId_TextChanged(object sender, EventArgs e)
        {
            if (cbxClaimId.Text == "")
            {
                InitDictItem();
                ControlValueClear();
            }
            else
            {
                DataRow[] rows = dtstate.Select("ClaimId='" + cbxClaimId.Text + "'");
                if (rows.Length > 0)
                    BindDataEnabled(cbxClaimId.Text, rows[0][1].ToString());
            }
        }

        /// <summary>
        /// Resets the editors and buttons to the state of a new unsaved claim, ready for
        /// btnAddPay_Click.
        /// </summary>
        public void ControlValueClear()
        {
            txtClaimType.SelectedIndex = -1;
            txtMoney.Text = "0";
            txtResult.Text = "";
            txtSurveyResult.Text = "";
            txtClaimPlace.EditValue = "";
            txtClaimCost.Text = "0";
            txtReverseStation.EditValue = "";
            txtReverseMoney.Text = "";
            txtDutyType.SelectedIndex = -1;
            txtDutyCost.Text = "";
            txtClaimType.Properties.ReadOnly = false;
            txtMoney.Properties.ReadOnly = false;
            txtClaimPlace.Enabled = true;
            txtClaimCost.Properties.ReadOnly = false;
            txtReverseStation.Enabled = true;
            txtReverseMoney.Properties.ReadOnly = false;
            cbxClaimId.Enabled = true;
            btnAddPay.Enabled = true;
            btnInsert.Enabled = true;
            btnDelete.Enabled = true;
            // Only the buttons for adding the survey and editing detail rows are enabled, because
            // the other actions need a saved claim.
            btnOver.Enabled = false;
            btnYK.Enabled = false;
            btnCancelClaim.Enabled = false;
            btnAudit.Enabled = false;
            btnPayee.Enabled = false;
            lvDetail.Items.Clear();
            var dt = GetSQLdata();
            // The new claim id is the server time as "yyyyMMddHHmmss" with all separators removed,
            // giving 14 digits.
            labClaimId.Text = dt.ToString("yyyy-MM-dd HH:mm:ss").Replace("-", "").Replace(":", "").Replace(" ", "");
            // Each new claim gets a fresh attachment GUID, so files attached to it are not linked
            // to an earlier claim.
            attachmentControl1.AttachmentGUID = Guid.NewGuid().ToString();
        }
    }
}
