/*
 * Part of the third-party transfer edit form: it handles keyboard flow, the amount fields that
 * follow from the transfer-out carriage, sub-city lookup, and filing a problem bill for the
 * current waybill. Editing txtZCCarriage recomputes txtZB, txtYS, txtzhys, txtzhws and txtBalance
 * from the label values, and editing txtzhys then recomputes txtzhws and txtbdys. Saving a problem
 * bill builds its fields in SetInfo, checks that the key is new, inserts it, then writes a
 * matching freight event and refreshes the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
namespace Zendator.LMS.UI
{
    /// <summary>
    /// 第三方转账Edit.
    /// </summary>
    public partial class FrmThirdTransferEdit : BaseEditFormMY
    {
        #region Controls
        private void textEdit2_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only the digits '0' to '9' (codes 48 to 57) and backspace (code 8) get through; any
            // other key is marked handled and never reaches the editor.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter moves focus along a fixed chain: txtSubCity to txtZZPhone, txtZZStationAddr to
        /// txtZCCarriage, then txtzhys, txtZZMemo and btnInputBill.
        /// </summary>
        private void txtSubCity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtZZPhone.Focus();
            }
        }

        private void txtZZStationAddr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtZCCarriage.Focus();
            }
        }
        private void txtZCCarriage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtzhys.Focus();
                // Selecting all means the first keystroke replaces the value in txtzhys instead of
                // adding to it.
                txtzhys.SelectAll();
            }
        }

        private void txtzhys_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtZZMemo.Focus();
            }
        }

        private void txtZZMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnInputBill.Focus();
            }
        }



        private void txtZCCarriage_EditValueChanged(object sender, EventArgs e)
        {
            // While bnIsLoad is set, a change only clears the flag and recomputes nothing; every
            // later change runs the full recalculation.
            if (bnIsLoad)
            {
                bnIsLoad = false;
            }
            else
            {
                // txtZB is the carriage as a whole percentage of lblEFee, e.g. 30 / 200 * 100 =
                // 15; 12.5 rounds to 13. A fee of zero or less gives "0" and avoids dividing by
                // zero.
                if (lblEFee.Text.ToDecimal() > 0)
                {
                    txtZB.Text = Math.Round(txtZCCarriage.Text.ToDecimal() / lblEFee.Text.ToDecimal() * 100, 0, MidpointRounding.AwayFromZero).ToString();

                }
                else
                {
                    txtZB.Text = "0";
                }
                decimal Amount = 0;
                // With ZZHEnableHX "1", the whole amount goes to txtYS and txtzhws, and txtzhys
                // ends at "0".
                if (LoginUserInfo.ZZHEnableHX == "1")
                {
                    txtzhys.Text = "";
                    Amount = 0;
                    // For "提付" the amount is what remains of lblCarriage after the transfer-out,
                    // e.g. 100 - 30 = 70; otherwise it is the transfer-out carriage itself.
                    if (lblPayment.Text == "提付")
                    {
                        Amount = lblCarriage.Text.ToDecimal() - txtZCCarriage.Text.ToDecimal();
                    }
                    else
                    {
                        Amount = txtZCCarriage.Text.ToDecimal();
                    }

                    txtBalance.Text = (lblCarriage.Text.ToDecimal() - txtZCCarriage.Text.ToDecimal()).ToString();
                    txtYS.Text = Amount.ToString();
                    txtzhws.Text = Amount.ToString();
                    txtzhys.Text = "0";
                }
                else
                {
                    txtYS.Text = txtZCCarriage.Text;
                    txtzhys.Text = txtZCCarriage.Text;
                    // Without that setting, txtYS and txtzhys start as the carriage text and are
                    // then adjusted by payment type.
                    if (lblPayment.Text == "提付")
                    {
                        txtYS.Text = (lblCarriage.Text.ToDecimal() - txtZCCarriage.Text.ToDecimal()).ToString();
                        // txtzhys holds the carriage here, so this gives lblCarriage minus
                        // carriage, the same value as txtYS, e.g. 100 - 30 = 70.
                        txtzhys.Text = (lblCarriage.Text.ToDecimal() - txtzhys.Text.ToDecimal()).ToString();
                        txtBalance.Text = (lblCarriage.Text.ToDecimal() - txtZCCarriage.Text.ToDecimal()).ToString();
                    }
                    else
                    {
                        txtYS.Text = (txtZCCarriage.Text.ToDecimal()).ToString();
                        // txtzhys was just set to the same text as txtZCCarriage, so as traced
                        // here this gives 0.
                        txtzhws.Text = (txtZCCarriage.Text.ToDecimal() - txtzhys.Text.ToDecimal()).ToString(); ;
                        txtBalance.Text = (lblCarriage.Text.ToDecimal() - txtZCCarriage.Text.ToDecimal()).ToString();

                    }
                }


            }
        }

        private void txtzhys_EditValueChanged(object sender, EventArgs e)
        {
            // A value above the transfer-out receivable clears txtZCCarriage and refocuses
            // txtzhys, but the recalculation below still runs.
            if (txtYS.Text.ToDecimal() < txtzhys.Text.ToDecimal())
            {
                MessageDxUtil.ShowError("输入的值不能大于转出应收金额");
                txtZCCarriage.Text = "";
                txtzhys.Focus();
            }
            if (lblPayment.Text == "提付")
            {
                // For "提付", txtzhws is what is left after both the transfer-out and txtzhys, e.g.
                // 100 - 30 - 20 = 50.
                txtzhws.Text = (lblCarriage.Text.ToDecimal() - txtZCCarriage.Text.ToDecimal() - txtzhys.Text.ToDecimal()).ToString();

            }
            else
            {
                txtzhws.Text = (txtZCCarriage.Text.ToDecimal() - txtzhys.Text.ToDecimal()).ToString(); ;

            }


            if (lblPayment.Text == "提付")
            {
                // For "提付", txtbdys adds the commission, the lblbfvalue amount and txtzhws;
                // otherwise txtzhws is subtracted from the commission.
                txtbdys.Text = (lblCommision.Text.ToDecimal() + lblbfvalue.Text.ToDecimal() + txtzhws.Text.ToDecimal()).ToString();
            }
            else
            {
                txtbdys.Text = (lblCommision.Text.ToDecimal() - txtzhws.Text.ToDecimal()).ToString();
            }
        }

        private void txtzhys_MouseLeave(object sender, EventArgs e)
        {
        }

        private void txtZCSHF_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtzhys_Properties_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtzhys_Leave(object sender, EventArgs e)
        {
            // Repeats the limit check from txtzhys_EditValueChanged when focus leaves txtzhys.
            if (txtYS.Text.ToDecimal() < txtzhys.Text.ToDecimal())
            {
                MessageDxUtil.ShowError("输入的值不能大于转出应收金额");
                txtZCCarriage.Text = "";
                txtzhys.Focus();
            }
        }





        public void GetSubCityCode(string subcityName)
        {
            // Doubling single quotes keeps a name that contains an apostrophe inside the SQL
            // string literal.
            string safeName = (subcityName ?? "").Replace("'", "''");
            // The text is matched against both SubCityName and StationID, so either a name or a
            // station code finds the row.
            string sql = "SELECT  StationID,SubCityName FROM TM_SubCity where SubCityName='" + safeName + "' or StationID='" + safeName + "'";
            DataTable dt = CallerFactory<IFreightTakeBalanceService>.Instance.SqlTable(sql);
            // The first matching row fills both boxes; when nothing matches, both keep their
            // current text.
            if (dt.Rows.Count > 0)
            {

                txtSubCity.Text = dt.Rows[0]["SubCityName"].ToString();
                txtSubCityCode.Text = dt.Rows[0]["StationID"].ToString();

            }
        }

        #endregion

        #region 构造函数

        #endregion

        #region 重写方法

        //重写关闭按钮事件
        private void btnCloseWin_Click(object sender, EventArgs e)
        {

            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        #endregion

        #region 私有方法

        #endregion

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The second tab needs a bill ID; without one the selection returns to the first tab,
            // otherwise the list for that bill is loaded.
            if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                if (txtBillID.Text.Trim() == "")
                {
                    MessageDxUtil.ShowError("输入的值不能大于转出应收金额");
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[0];
                    return;
                }
                else
                {
                    BindData_ModifyList();
                }

            }
        }

        private void btnSaveQBill_Click(object sender, EventArgs e)
        {
            if (rgEventType.SelectedIndex < 0)
            {
                MessageDxUtil.ShowTips("请选择问题类型");
                return;
            }
            // Event type "5" is the only type that requires a description.
            if (rgEventType.EditValue.ToString() == "5" && txtEventDescription.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入问题描述");
                return;
            }
            // tempInfo is reused, and SetInfo overwrites all the fields it sets before the insert.
            QuestionBillInfo netinfo = tempInfo;
            SetInfo(netinfo);
            try
            {
                bool bnResult = CallerFactory<IQuestionBillService>.Instance.IsExistKey("QuestionBill", netinfo.QuestionBill);
                if (bnResult)
                {
                    MessageDxUtil.ShowTips("指定的【问题件单号】已经存在，不能重复添加，请修改");
                    return;
                }
                // The button is disabled before the insert, and this handler does not enable it
                // again.
                btnSaveQBill.Enabled = false;
                bool bll = CallerFactory<IQuestionBillService>.Instance.Insert(netinfo);
                //保存成功后生成一条事件记录
                if (bll)
                {
                    FreightEventInfo _eventInfo = new FreightEventInfo();
                    _eventInfo.BillID = netinfo.BillID;
                    // Joins company, department, station and user name with hyphens to name the
                    // operator.
                    _eventInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                    _eventInfo.OperStation = LoginUserInfo.StationID;
                    _eventInfo.DirectName = "中转问题件";
                    string chktext = "";
                    // Maps the selected type code "1" to "5" to its label for the event
                    // description; any other code leaves the label empty.
                    if (rgEventType.EditValue.ToString() == "1")
                        chktext = "客户未提货";
                    else if (rgEventType.EditValue.ToString() == "2")
                        chktext = "已提货代收未收回";
                    else if (rgEventType.EditValue.ToString() == "3")
                        chktext = "等待退货";
                    else if (rgEventType.EditValue.ToString() == "4")
                        chktext = "协商理赔";
                    else if (rgEventType.EditValue.ToString() == "5")
                        chktext = "其他";
                    _eventInfo.Description = chktext + "-" + txtEventDescription.Text;
                    CallerFactory<IFreightEventService>.Instance.Insert(_eventInfo);
                    MessageDxUtil.ShowTips("保存成功");
                    // Reloads the list so the new problem bill appears, then clears the
                    // description for the next entry.
                    BindData_ModifyList();
                    txtEventDescription.Text = "";
                }
                else
                {
                    MessageDxUtil.ShowTips("保存失败");
                    return;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }

        }
        private void SetInfo(QuestionBillInfo info)
        {
            // The time comes from the database server's getdate(), so the key and AddTime use the
            // server clock rather than the local machine's.
            DateTime dtNow = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            // The key is the station ID followed by 12 digits (yy, MM, dd, HH, mm, ss). Two saves
            // from one station within the same second produce the same key, and IsExistKey rejects
            // the second.
            info.QuestionBill = LoginUserInfo.StationID + dtNow.ToString("yyMMddHHmmss");
            info.Status = "已批复";
            info.AddTime = dtNow;
            info.AddStation = LoginUserInfo.StationID;
            info.AddStationName = LoginUserInfo.StationName;
            info.AddOperName = LoginUserInfo.FullName;
            info.BillID = txtBillID.Text.Trim();
            info.ReportSource = "3";

            info.ReportEventType = rgEventType.EditValue.ToString();
            info.EventDescription = txtEventDescription.Text;

        }

        private void bntClose_Click(object sender, EventArgs e)
        {
            Close();
            DialogResult = DialogResult.Cancel;
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so DisplayInfo reloads the bill only after the edit window has
            // closed.
            FrmModifyItem f = new FrmModifyItem(txtBillID.Text.Trim());
            f.ShowDialog();
            DisplayInfo(txtBillID.Text);
        }


        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
