/*
 * Handles the editing side of a freight-claim form. BindDataEnabled loads one claim from the
 * V_Claims view, fills the header and the duty-party list, and unlocks controls according to the
 * claim's state. The duty entry fields form a chain: the party type fills the id list, the id
 * fills the person list, and a loader-crew person shows whether that worker is active. btnInsert
 * then turns these fields into a line in lvDetail, tagged with a ClaimsDetailInfo. Tab changes
 * reload the other pages from the stored claim, and two buttons update TC_Claims directly.
 */
namespace Zendator.LMS.UI
{
    #region 引用命名空间
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.Framework.BaseUI;
    using DevExpress.XtraEditors;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    #endregion

    /// <summary>
    /// 运费理赔申报单编辑界面。
    /// </summary>
    public partial class FrmClaimAdd : BaseEditFormMY
    {
        /// <summary>
        /// 绑定编辑信息
        /// </summary>
        public  void BindDataEnabled(string claimId,string claimstate)
        {
            // Every edit control and action button starts locked. Only the state checks at the end
            // unlock a subset, so a claim in any state other than '0' or '1' stays read-only.
            txtClaimType.Properties.ReadOnly = true;
            txtMoney.Properties.ReadOnly = true;
            txtClaimPlace.Enabled = false;
            txtClaimCost.Properties.ReadOnly = true;
            txtReverseStation.Enabled = false;
            txtReverseMoney.Properties.ReadOnly = true;
            btnInsert.Enabled = false;
            btnDelete.Enabled = false;
            btnAddPay.Enabled = false;
            btnOver.Enabled = false;
            btnYK.Enabled = false;
            btnAudit.Enabled = false;
            btnPayee.Enabled = false;
            btnCancelClaim.Enabled = false;

            // The view is queried by ClaimId with single quotes doubled. Header fields come from
            // row 0, while each row carries one duty party, which is why the detail loop walks all
            // rows.
            DataTable dt = CallerFactory<IClaimsService>.Instance.FindByView("V_Claims", "ClaimId='" + (claimId ?? "").Replace("'", "''") + "'");
            if (dt.Rows.Count > 0)
            {
                lblBillID.Text = dt.Rows[0]["billid"].ToString();
                lblStation.Text = dt.Rows[0]["saddress"].ToString() + "→" + dt.Rows[0]["eaddress"].ToString();
                // Only the exact payment value 提付 gets the 提付 prefix; any other value, empty
                // included, is labelled 发付.
                if (dt.Rows[0]["payment"].ToString() == "提付")
                {
                    lblCarriage.Text = "提付:" + dt.Rows[0]["carriage"].ToString();
                }
                else
                {
                    lblCarriage.Text = "发付:" + dt.Rows[0]["carriage"].ToString();
                }
                lblCommision.Text = "货款:" + dt.Rows[0]["commision"].ToString();

                labClaimId.Text = dt.Rows[0]["ClaimId"].ToString();
                txtClaimType.Text = dt.Rows[0]["ClaimType"].ToString();
                // Amounts are parsed with 0 as the fallback and rounded to whole units away from
                // zero. For example, 12.5 becomes 13 and -12.5 becomes -13, where default banker's
                // rounding would give 12 and -12.
                txtMoney.Text = Math.Round(dt.Rows[0]["DeclareMoney"].ToString().ToDecimal(0), 0, MidpointRounding.AwayFromZero).ToString();
                txtClaimPlace.EditValue = dt.Rows[0]["ClaimPlace"].ToString();
                txtClaimCost.Text = Math.Round(dt.Rows[0]["ClaimCost"].ToString().ToDecimal(0), 0, MidpointRounding.AwayFromZero).ToString();
                txtReverseStation.EditValue = dt.Rows[0]["ReverseStation"].ToString();
                txtReverseMoney.Text = Math.Round(dt.Rows[0]["ReverseMoney"].ToString().ToDecimal(0), 0, MidpointRounding.AwayFromZero).ToString();
                // The total is summed from the already rounded text of the two boxes. For example,
                // a claim cost of 120.4 shows as 120 and reverse money of 30.6 shows as 31, so the
                // total reads 151.
                lblje.Text = Math.Round(txtClaimCost.Text.ToDecimal(0) + txtReverseMoney.Text.ToDecimal(0), 0, MidpointRounding.AwayFromZero).ToString();
                txtSurveyResult.Text = dt.Rows[0]["SurveyResult"].ToString();
                attachmentControl1.AttachmentGUID = dt.Rows[0]["AttachGUID"].ToString();

                lvDetail.Items.Clear();
                // The list is filled only when the duty costs add up to more than zero. For a
                // claim with no duty rows the sum is NULL, which converts to the 0 fallback and
                // leaves the list empty.
                if (dt.Compute("sum(DutyCost)", "").ToString().ToDecimal(0) > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ClaimsDetailInfo o = new ClaimsDetailInfo();
                        o.DutyId = dt.Rows[i]["DutyId"].ToString();
                        o.DutyType = dt.Rows[i]["DutyType"].ToString();
                        o.DutyName = dt.Rows[i]["DutyName"].ToString();
                        o.DutyPerson = dt.Rows[i]["DutyPerson"].ToString();
                        o.DutyPersonName = dt.Rows[i]["DutyPersonName"].ToString();
                        o.DutyCost = dt.Rows[i]["DutyCost"].ToString().ToDecimal(0);

                        // The sub-item order (type, id, name, person, person name, cost, worker
                        // state) matches btnInsert. The Tag keeps the ClaimsDetailInfo that the
                        // duplicate check and the double-click handler read back.
                        System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem(o.DutyType);
                        li.SubItems.Add(o.DutyId);
                        li.SubItems.Add(o.DutyName);
                        li.SubItems.Add(o.DutyPerson);
                        li.SubItems.Add(o.DutyPersonName);
                        li.SubItems.Add(Math.Round(o.DutyCost, 0, MidpointRounding.AwayFromZero).ToString());
                        li.SubItems.Add(dt.Rows[i]["WorkerState"].ToString());
                        li.Tag = o;
                        lvDetail.Items.Add(li);
                    }
                }
                
            }

            // State '0' unlocks the amount fields and every action except btnYK and btnPayee.
            if (claimstate == "0")  // 追加理赔条目（未提交）
            {
                txtClaimType.Properties.ReadOnly = false;
                txtMoney.Properties.ReadOnly = false;
                txtClaimPlace.Enabled = true;
                txtClaimCost.Properties.ReadOnly = false;
                txtReverseStation.Enabled = true;
                txtReverseMoney.Properties.ReadOnly = false;
                btnInsert.Enabled = true;
                btnDelete.Enabled = true;
                btnAddPay.Enabled = true;
                btnOver.Enabled = true;
                btnAudit.Enabled = true;
                btnCancelClaim.Enabled = true;
                txtClaimType.Focus();
            }
            else if (claimstate == "1")
            {
                // In state '1' only btnYK opens. btnPayee opens as well when the claim place from
                // row 0 is found as a StationID in CityListDataTable.
                btnYK.Enabled = true;
                DataRow[] rows = CityListDataTable.Select("StationID='" + dt.Rows[0]["ClaimPlace"].ToString().Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    btnPayee.Enabled = true;
                }
                else
                {
                    btnPayee.Enabled = false;
                }
            }
           
        }
        //页签焦点改变事件
        private void Claim_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Tab 1 re-reads the claim from the view by labClaimId, so it shows the stored data,
            // not unsaved edits on the first tab. Its list has no worker-state column.
            if (Claim.SelectedTabPageIndex == 1)
            {
                DataTable dt = CallerFactory<IClaimsService>.Instance.FindByView("V_Claims", "ClaimId='" + labClaimId.Text.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    lblshBillID.Text = dt.Rows[0]["billid"].ToString();
                    lblshStation.Text = dt.Rows[0]["saddress"].ToString() + "→" + dt.Rows[0]["eaddress"].ToString();
                    if (dt.Rows[0]["payment"].ToString() == "提付")
                    {
                        lblshCarriage.Text = "提付:" + dt.Rows[0]["carriage"].ToString();
                    }
                    else
                    {
                        lblshCarriage.Text = "发付:" + dt.Rows[0]["carriage"].ToString();
                    }
                    lblshCommision.Text = "货款:" + dt.Rows[0]["commision"].ToString();

                    txtSHlpdh.Text = dt.Rows[0]["ClaimId"].ToString();
                    txtshpflx.Text = dt.Rows[0]["ClaimType"].ToString();
                    txtshsbje.Text = Math.Round(dt.Rows[0]["DeclareMoney"].ToString().ToDecimal(0), 0, MidpointRounding.AwayFromZero).ToString();
                    txtshplace.CustomStationValue = dt.Rows[0]["ClaimPlace"].ToString();
                    txtshplaceje.Text = Math.Round(dt.Rows[0]["ClaimCost"].ToString().ToDecimal(0), 0, MidpointRounding.AwayFromZero).ToString();
                    txtshstation.CustomStationValue = dt.Rows[0]["ReverseStation"].ToString();
                    txtshstationje.Text = Math.Round(dt.Rows[0]["ReverseMoney"].ToString().ToDecimal(0), 0, MidpointRounding.AwayFromZero).ToString();
                    lblshzrje.Text = Math.Round(txtshplaceje.Text.ToDecimal(0) + txtshstationje.Text.ToDecimal(0), 0, MidpointRounding.AwayFromZero).ToString();
                    txtshremark.Text = dt.Rows[0]["SurveyResult"].ToString();


                    shlistView.Items.Clear();
                    if (dt.Compute("sum(DutyCost)", "").ToString().ToDecimal(0) > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            ClaimsDetailInfo o = new ClaimsDetailInfo();
                            o.DutyId = dt.Rows[i]["DutyId"].ToString();
                            o.DutyType = dt.Rows[i]["DutyType"].ToString();
                            o.DutyName = dt.Rows[i]["DutyName"].ToString();
                            o.DutyPerson = dt.Rows[i]["DutyPerson"].ToString();
                            o.DutyPersonName = dt.Rows[i]["DutyPersonName"].ToString();
                            o.DutyCost = dt.Rows[i]["DutyCost"].ToString().ToDecimal(0);

                            System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem(o.DutyType);
                            li.SubItems.Add(o.DutyId);
                            li.SubItems.Add(o.DutyName);
                            li.SubItems.Add(o.DutyPerson);
                            li.SubItems.Add(o.DutyPersonName);
                            li.SubItems.Add(Math.Round(o.DutyCost, 0, MidpointRounding.AwayFromZero).ToString());
                            li.Tag = o;
                            shlistView.Items.Add(li);
                        }
                    }
                }
                else
                {
                    // When the claim is not found, only the four header labels are cleared; the
                    // other review fields keep their previous values.
                    lblshBillID.Text = "";
                    lblshStation.Text = "";
                    lblshCarriage.Text = "";
                    lblshCommision.Text = "";
                }
                
            }
            else if (Claim.SelectedTabPageIndex == 2)
            {
                // Tabs 2 to 5 depend on a bill number loaded by BindDataEnabled. Without one, tab
                // 2 clears its bill control and the others skip loading.
                if (lblBillID.Text == "")
                {
                    userBill1.Clear();
                    return;
                }
                else
                {
                    userBill1.BindData(this.lblBillID.Text);
                }
            }
            else if (Claim.SelectedTabPageIndex == 3)
            {
                if (lblBillID.Text != "")
                    BindData();
            }
            else if (Claim.SelectedTabPageIndex == 4)
            {
                if (lblBillID.Text != "")
                    BindData2();
            }
            else if (Claim.SelectedTabPageIndex == 5)
            {
                if (lblBillID.Text != "")
                    BindData3();
            }
        }


        //运单编号回车查询
        private void txtBillId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 展示帮助提示
        /// </summary>
        private void FrmClaimAdd_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            string remindStr = "审核：扣网点类的责任方‘责任金额’；同时返网点‘冲账金额’";
            remindStr += "\n\r\n\r付款确认：赔付地点为分拣中心，确认后进行财务发放赔付金;";
            remindStr += "\n\r\n\r          赔付地点为网点，确认后返网点‘赔付金额’";
            MessageDxUtil.ShowTips(remindStr);
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void BindSouce(CustomGridLookUpEdit ControlId, DataTable dtsouce)
        {
            // Column 1 of each row becomes the shown text and column 0 the stored value, so every
            // source table lists its key first, e.g. WorderCode before WorkerName. An empty
            // DataTable has no rows and simply clears the list.
            List<CListItem> items = new List<CListItem>();
            for (int i = 0; i < dtsouce.Rows.Count; i++)
            {
                items.Add(new CListItem(dtsouce.Rows[i][1].ToString(), dtsouce.Rows[i][0].ToString()));
            }
            ControlId.BindDictItems(items);
        }

        //因责任方选择触发负责人下拉框内容加载
        private void txtDutyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The party type picks the source for the id list and, for sorting center, vehicle and
            // loader crew, for the person list too. Each rebinding clears the selection so a value
            // from the previous type cannot remain.
            string Type = txtDutyType.Text;
            if (Type == "网点")
            {
                BindSouce(txtDutyId, this.citylist);
                txtDutyId.EditValue = "";

            }
            else if (Type == "分拣中心")
            {
                // For the sorting center, the person list starts with all users and is narrowed
                // once a department is chosen, in txtDutyId_EditValueChanged.
                BindSouce(txtDutyId, this.Deptdt);
                txtDutyId.EditValue = "";
                BindSouce(txtDutyPerson, this.Userdt);
                txtDutyPerson.EditValue = "";

            }
            else if (Type == "运输车辆")
            {
                BindSouce(txtDutyId, this.trucklist);
                txtDutyId.EditValue = "";

                BindSouce(txtDutyPerson, this.Driver);
                txtDutyPerson.EditValue = "";
            }
            else if (Type == "装卸班组")
            {
                //加载班组数据
                BindSouce(txtDutyId, this.workgrouplist);
                txtDutyId.EditValue = "";


                BindSouce(txtDutyPerson, this.worker);
                txtDutyPerson.EditValue = "";
            }
            else
            {
                BindSouce(txtDutyId, new DataTable());
            }
            // Stations and unknown types have no person, so the person list is emptied for them.
            if (Type != "装卸班组" && Type != "运输车辆" && Type != "分拣中心")
            {
                BindSouce(txtDutyPerson, new DataTable());
            }
        }



        /// <summary>
        /// 删除责任方
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected line is removed.
            if (lvDetail.SelectedItems.Count > 0)
            {
                int n = lvDetail.SelectedItems[0].Index;
                lvDetail.Items[n].Remove();
            }
            
        }
        /// <summary>
        /// 添加责任方
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            
            // Checks run in order and stop at the first gap by focusing that field: type; then id,
            // which loader crew does not need; then person, which loader crew and sorting center
            // need; then a cost above zero.
            if (txtDutyType.Text == "")
            {
                 txtDutyType.Focus();
            }
            else
            {
                if ((txtDutyId.EditValue == null || txtDutyId.EditValue.ToString() == "") && txtDutyType.Text != "装卸班组")
                {
                    txtDutyId.Focus();
                    return;
                }
                if (txtDutyType.Text == "装卸班组" || txtDutyType.Text == "分拣中心")
                {
                    if (txtDutyPerson.EditValue == null || txtDutyPerson.EditValue.ToString() == "")
                    {
                        txtDutyPerson.Focus();
                        return;
                    }
                }
                if (txtDutyCost.Text.ToDecimal(0) <= 0)
                {
                    txtDutyCost.Focus();
                }
                else
                {
                    // The id value and its shown name both come from txtDutyId. A missing person
                    // is stored as empty strings, so the duplicate check compares "" with "".
                    ClaimsDetailInfo o = new ClaimsDetailInfo();
                    o.DutyType = txtDutyType.Text;
                    o.DutyId = txtDutyId.EditValue.ToString();
                    o.DutyName = txtDutyId.Text;
                    o.DutyCost = txtDutyCost.Text.ToDecimal(0);
                    if (txtDutyPerson.EditValue != null && txtDutyPerson.EditValue.ToString() != "")
                    {
                        o.DutyPerson = txtDutyPerson.EditValue.ToString();
                        o.DutyPersonName = txtDutyPerson.Text;
                    }
                    else
                    {
                        o.DutyPerson = "";
                        o.DutyPersonName = "";
                    }
                    System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem(o.DutyType);
                    li.SubItems.Add(o.DutyId);
                    li.SubItems.Add(o.DutyName);
                    li.SubItems.Add(o.DutyPerson);
                    li.SubItems.Add(o.DutyPersonName);
                    // The cost is shown as entered, while lines loaded by BindDataEnabled are
                    // rounded. The last column takes lblWorkerState, which only the loader-crew
                    // person lookup fills.
                    li.SubItems.Add(o.DutyCost.ToString());
                    li.SubItems.Add(lblWorkerState.Text);

                    li.Tag = o;
                    // A line with the same type, id and person is taken out first, so entering it
                    // again replaces the old cost. For example, a vehicle line at 200 re-entered
                    // at 300 leaves a single line at 300.
                    foreach (System.Windows.Forms.ListViewItem item in lvDetail.Items)
                    {
                        ClaimsDetailInfo f = item.Tag as ClaimsDetailInfo;
                        if (f.DutyType == o.DutyType && f.DutyId == o.DutyId && f.DutyPerson == o.DutyPerson)
                        {
                            lvDetail.Items.Remove(item);
                        }
                    }

                    lvDetail.Items.Add(li);
                    // The entry fields are reset and focus returns to the type box, ready for the
                    // next party.
                    txtDutyType.SelectedIndex = -1;
                    txtDutyId.EditValue = "";
                    txtDutyPerson.EditValue = "";
                    txtDutyCost.Text = "";
                    txtDutyType.Focus();
                }
            }
            

        }

        private void lvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvDetail.SelectedItems.Count == 0)
                return;
            // Copies the selected line back into the entry fields so it can be changed and
            // inserted again; btnInsert's duplicate check then replaces the old line.
            System.Windows.Forms.ListViewItem li = lvDetail.SelectedItems[0];
            ClaimsDetailInfo o = li.Tag as ClaimsDetailInfo;
            if (o != null)
            {
                txtDutyType.Text = o.DutyType;
                txtDutyId.EditValue = o.DutyId;
                // f0 formats the cost with no decimals, e.g. 200.00 as 200.
                txtDutyCost.Text = o.DutyCost.ToString("f0");
                // An empty person leaves the person box as it was.
                if (o.DutyPerson != "")
                {
                    txtDutyPerson.EditValue = (o.DutyPerson);
                }
            }
            
        }

        private void txtClaimCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through, so amounts are typed as whole
            // numbers with no sign or decimal point. The same rule is repeated for the other three
            // amount boxes.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void txtReverseMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void txtDutyCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        //回车事件
        private void txtClaimType_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter walks the header fields in this order: claim type, money, txtResult, claim
            // place, claim cost, reverse station, reverse money, then the duty type.
            if (e.KeyCode == Keys.Return)
            {
                txtMoney.Focus();
            }
        }

        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtResult.Focus();
            }
        }

        private void txtResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtClaimPlace.Focus();
            }
        }

        private void txtClaimPlace_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtClaimCost.Focus();
            }
        }

        private void txtClaimCost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtReverseStation.Focus();
            }
        }

        private void txtReverseStation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtReverseMoney.Focus();
            }
        }

        private void txtReverseMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDutyType.Focus();
            }
        }

        private void txtDutyType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // From the duty type, Enter goes to the id when a type is chosen; otherwise it
                // goes to btnAddPay, ending the entry of parties.
                if (txtDutyType.Text != "")
                {
                    txtDutyId.Focus();
                }
                else
                {
                    btnAddPay.Focus();
                }
            }
        }

        private void txtDutyId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDutyPerson.Focus();
            }
        }

        private void txtDutyPerson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDutyCost.Focus();
            }
        }

        private void txtDutyCost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The last duty field hands focus to btnInsert, so pressing Enter again adds the
                // line.
                btnInsert.Focus();
            }
        }


        //直接赔付选择赔付站点时，禁用理赔金额，进行置空操作
        private void txtClaimPlace_EditValueChanged(object sender, EventArgs e)
        {
            // The claim cost can be typed only while a claim place is set; clearing the place also
            // clears the cost.
            if (txtClaimPlace.EditValue != null&&txtClaimPlace.EditValue.ToString()!="")
            {
                txtClaimCost.Properties.ReadOnly = false;
            }
            else
            {
                txtClaimCost.Properties.ReadOnly = true;
                txtClaimCost.Text = "";
            }
        }
        //云库确认
        private void btnYK_Click(object sender, EventArgs e)
        {
            // YKState is set only while the claim's state is '1'. The button is then disabled, so
            // the update runs once per load.
            string sql = "update TC_Claims set YKState='1' where state='1' and ClaimId='" + labClaimId.Text.Replace("'", "''") + "'";
            CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql);
            btnYK.Enabled = false;
        }
        //理赔过远程
        private void btnOver_Click(object sender, EventArgs e)
        {
            // DCOverTime is stamped with the database server's getdate() only while the state is
            // '0', and the button is then disabled.
            string sql = "update TC_Claims set DCOverTime=getdate() where state='0' and ClaimId='" + labClaimId.Text.Replace("'", "''") + "'";
            CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql);
            btnOver.Enabled = false;
        }

        //备注关联审核人保存
        private void btnDirectSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only note is refused.
            if (txtClaimDirect.Text.Trim() == "")
            {
                MessageDxUtil.ShowWarning("请输入备注!");
                return;
            }
            else
            {
                FreightClaimDirectsInfo info = new FreightClaimDirectsInfo();
                info.BillID = editbillid;
                // OperFullName joins company, department, station and user name with '-', e.g.
                // A-B-C-D.
                info.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                info.OperStation = base.LoginUserInfo.StationID;
                info.DirectName = "理赔备注";
                info.Description = txtClaimDirect.Text;
                bool result = CallerFactory<IFreightClaimDirectsService>.Instance.Insert(info);
                txtClaimDirect.Text = "";
                // The box is emptied and the notes are reloaded so the new note appears.
                BindData3();//查询备注信息
            }
        }

        /// <summary>
        /// 当运用理赔方式为装卸班组时，根据责任人ID查找出该责任人状态
        /// </summary>
        private void txtDutyPerson_EditValueChanged(object sender, EventArgs e)
        {
            // Only loader-crew persons get a status. For other types the label is cleared, so
            // btnInsert stores an empty worker state.
            string Type = txtDutyType.Text;
            if (Type == "装卸班组")
            {
                string WorderCode = Convert.ToString(txtDutyPerson.EditValue);
                if (WorderCode != "")
                {
                    string sql = "select IsValid from TT_Workers where WorderCode='" + WorderCode.Replace("'", "''") + "'";
                    DataTable dt = CallerFactory<IWorkersService>.Instance.SqlTable(sql);
                    // A worker not found in TT_Workers counts as '0', so both unknown and inactive
                    // codes show the red 离职 label; any other IsValid value shows 在职.
                    string state = "0";
                    if (dt.Rows.Count > 0)
                        state = dt.Rows[0]["IsValid"].ToString();
                    if (state == "0")
                    {
                        lblWorkerState.Text = "离职";
                        lblWorkerState.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblWorkerState.Text = "在职";
                        lblWorkerState.ForeColor = Color.Black;
                    }
                }
                else
                {
                    lblWorkerState.Text = "";
                }

            }
            else
            {
                lblWorkerState.Text = "";
            }



        }


        private void txtDutyId_EditValueChanged(object sender, EventArgs e)
        {
             string Type = txtDutyType.Text;
             // For the sorting center, the person list becomes the users whose department HandNo
             // equals the chosen id, with Name as value and FullName as text. An empty id leaves
             // the list as it was.
             if (Type == "分拣中心")
             {
                 if (Convert.ToString(txtDutyId.EditValue) != "")
                 {
                     DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select a.Name,FullName from T_ACL_User a left join t_acl_ou b on a.Dept_ID=b.ID where b.HandNo='" + txtDutyId.EditValue.ToString().Replace("'", "''") + "'");
                     BindSouce(txtDutyPerson, dt);
                     txtDutyPerson.EditValue = "";
                 }
             }
             else if (Type == "装卸班组")
             {
                 // For loader crew, the person list becomes the workers of the chosen group code,
                 // with WorderCode as value and WorkerName as text. This query runs even when the
                 // id is empty.
                 DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(" select WorderCode,WorkerName from TT_Workers where GroupCode='" + Convert.ToString(txtDutyId.EditValue).Replace("'", "''") + "'");
                 BindSouce(txtDutyPerson, dt);
                 // The person is cleared after each rebinding, so a person from the previous group
                 // or department cannot stay selected.
                 txtDutyPerson.EditValue = "";
             }
        }
    }
}
