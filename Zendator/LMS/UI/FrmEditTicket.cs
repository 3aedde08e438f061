/*
 * A dialog for entering a new penalty ticket, or for loading one by ID, showing it and editing it,
 * and for filing or rejecting a complaint against it. DisplayData binds the lookups and station
 * picker, then loads the ticket through ITicketService and decides which editors and buttons are
 * usable from its Status, ComplainStatus and RemoveStatus, the user's station type and function
 * rights. CheckInput, SaveAddNew and SaveUpdated override the base edit form, and both saves copy
 * the editors into a TicketInfo through SetInfo. The delete, complain and reject buttons call the
 * service directly and close the form with OK on success.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.WareHouseMis.UI;

namespace Zendator.LMS.UI
{
    public partial class FrmEditTicket : BaseEditForm
    {
        public FrmEditTicket(string btnType = null)
        {
            // The field initializer for strType runs before this body, so a null argument leaves
            // strType null. DisplayData only compares it with "Audit", where null behaves like any
            // other non-matching value.
            strType = btnType;
            InitializeComponent();
        }

        /// <summary>
        /// 检查用户输入必填/检查合法性
        /// </summary>
        /// <returns>校验成功返回true;禁止执行当前处理返回false</returns>
        public override bool CheckInput()
        {
            // The checks run in form order and stop at the first empty field, which gets the
            // focus, so the user sees one message at a time.
            bool retValue = true;
            if (this.txtTicketType.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入罚单种类");
                this.txtTicketType.Focus();
                retValue = false;
            }
            else if (this.txtTicketItem.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入罚单项目");
                this.txtTicketItem.Focus();
                retValue = false;
            }
            else if (this.txtStationID.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入处罚网点");
                this.txtStationID.Focus();
                retValue = false;
            }
            else if (this.txtReason.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入处罚原因");
                this.txtReason.Focus();
                retValue = false;
            }
            else if (this.txtTicketMoney.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入罚款金额");
                this.txtTicketMoney.Focus();
                retValue = false;
            }
            else if (this.txtTicketMoney.Text.Trim().ToInt32() == 0)
            {
                MessageDxUtil.ShowTips("罚款金额必须大于0");
                this.txtTicketMoney.Focus();
                retValue = false;
            }
            return retValue;
        }

        private void InitDictItem()
        {
            CListItem[] useItems = DictItemUtil.GetDictByDictType("罚单种类");
            txtTicketType.BindCustomGridLookUpEdit(useItems);

            useItems = DictItemUtil.GetDictByDictType("罚单项目");
            txtTicketItem.BindCustomGridLookUpEdit(useItems);

            // These station-picker options are set before BindData so the binding uses them.
            // DisplayData calls this method on every display, so the lists are rebound each time.
            this.txtStationID.CustomSType = "0,1,3";
            this.txtStationID.CustomWidth = this.txtStationID.Width;
            this.txtStationID.BelongStationID = "自属网点";
            this.txtStationID.CustomIsValid = "1";
            this.txtStationID.BindData();

        }

        /// <summary>
        /// 显示当前数据
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();
            if (!String.IsNullOrEmpty(ID))
            {

                // If no ticket matches the ID, every control keeps its designer state.
                TicketInfo info = CallerFactory<ITicketService>.Instance.FindByID(ID);
                if (info != null)
                {
                    // The loaded record is kept in tempInfo, so a later SaveAddNew would write
                    // into this same object unless ClearScreen has replaced it.
                    tempInfo = info;
                    txtTicketType.SelectedText = info.TicketType;
                    txtTicketItem.SelectedText = info.TicketItem;
                    this.txtStationID.CustomStationValue = info.StationID;
                    this.txtBillID.Text = info.BillID;
                    this.txtTicketMoney.Text = info.TicketMoney.ToString();
                    this.txtReason.Text = info.Reason;
                    this.txtPlanDealDate.SetDateTime(info.PlanDealDate);
                    this.txtFactDealDate.SetDateTime(info.FactDealDate);
                    this.lblTicketNo.Text = info.TicketNo;
                    // Any Status other than "0" is shown as reviewed, and a reviewed ticket can no
                    // longer be saved because OK is disabled.
                    this.lblStatus.Text = info.Status == "0" ? "未复核" : "已复核";
                    if (this.lblStatus.Text == "已复核")
                    {
                        btnOK.Enabled = false;
                    }
                    this.lblCZ.Text = info.RemoveStatus;
                    this.txtAddOper.Text = info.AddOper;
                    this.txtAddTime.Text = info.AddTime.ToString("yyyy-MM-dd");
                    // Reviewer name and time are shown only for Status "1". For other statuses
                    // those boxes keep their earlier text.
                    if (info.Status == "1")
                    {
                        this.txtAuditOper.Text = info.AuditOper;
                        this.txtAuditTime.Text = info.AuditTime.ToString("yyyy-MM-dd");
                    }
                    this.txtComplainContent.Text = info.ComplainContent;
                    // Opening the form in "Audit" mode, or showing an already reviewed ticket,
                    // makes the ticket fields read-only; only the memo box stays editable.
                    if (strType == "Audit" || info.Status == "1")
                    {
                        this.txtTicketType.Enabled = this.txtTicketItem.Enabled = this.txtStationID.Enabled = this.txtBillID.Enabled = this.txtTicketMoney.Enabled = this.txtReason.Enabled = txtPlanDealDate.Enabled = this.txtFactDealDate.Enabled = false;
                    }

                    // A station type of -1 may both complain and reject, given the matching
                    // function rights. Other station types may only complain. In both cases a
                    // complaint needs a reviewed ticket with empty complaint and reversal status.
                    if (LoginUserInfo.SType == -1)
                    {
                        this.btnComplain.Enabled = HasFunction("FrmTicket/btnComplain") && info.Status == "1" && info.ComplainStatus == "" && info.RemoveStatus == "";
                        this.btnReject.Enabled = HasFunction("FrmTicket/btnReject") && info.ComplainStatus == "已申诉" && info.RemoveStatus == "";
                    }
                    else
                    {
                        this.btnComplain.Enabled = HasFunction("FrmTicket/btnComplain") && info.Status == "1" && info.ComplainStatus == "" && info.RemoveStatus == "";
                        this.btnReject.Enabled = btnDelete.Enabled = false;
                    }
                    // This line runs after both branches, so delete is enabled exactly when the
                    // ticket is unreviewed, whatever the station type.
                    this.btnDelete.Enabled = info.Status == "0";
                }
            }
            else
            {
                this.lblTicketNo.Text = "";
                this.lblStatus.Text = "";
                this.lblCZ.Text = "";
                // A new ticket has no record yet, so the review, reversal and delete buttons are
                // disabled.
                this.btnAudit.Enabled = this.btnRemove.Enabled = this.btnDelete.Enabled = false;
            }

        }

        /// <summary>
        /// 清除当前数据
        /// </summary>
        public override void ClearScreen()
        {
            // tempInfo is reset before the base clears the editors, so the next SaveAddNew starts
            // from an empty TicketInfo and not from a previously loaded record.
            tempInfo = new TicketInfo();
            base.ClearScreen();
        }

        TicketInfo tempInfo = new TicketInfo();
        string strType = "";

        /// <summary>
        /// Copies only the fields the user can edit. The station ID comes from the picker's
        /// CustomStationValue and the station name from its display text. Empty date editors give
        /// whatever DateTime the editor reports.
        /// </summary>
        private void SetInfo(TicketInfo info)
        {
            info.TicketType = txtTicketType.Text;
            info.TicketItem = txtTicketItem.Text;
            info.StationID = txtStationID.CustomStationValue;
            info.StationName = this.txtStationID.Text;
            info.BillID = this.txtBillID.Text;
            info.TicketMoney = this.txtTicketMoney.Text.ToInt32();
            info.Reason = this.txtReason.Text;
            info.PlanDealDate = this.txtPlanDealDate.DateTime;
            info.FactDealDate = this.txtFactDealDate.DateTime;
        }

        /// <summary>
        /// 保存新增
        /// </summary>
        /// <returns>成功返回true,否则返回false</returns>
        public override bool SaveAddNew()
        {

            // Fills the shared tempInfo and stamps the login user as the creator before inserting
            // it.
            TicketInfo info = tempInfo;
            SetInfo(info);
            try
            {
                info.AddOper = LoginUserInfo.FullName;
                bool isSuc = CallerFactory<ITicketService>.Instance.InsertTicket(info);
                if (isSuc)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A service exception is logged and shown, then falls through to return false, the
                // same result as a false insert.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// 保存更新
        /// </summary>
        /// <returns>成功返回true,否则返回false</returns>
        public override bool SaveUpdated()
        {
            // The record is re-read so that fields the form does not edit keep their stored
            // values. A missing record makes the save return false.
            TicketInfo info = CallerFactory<ITicketService>.Instance.FindByID(this.ID);
            if (info != null)
            {
                SetInfo(info);

                try
                {
                    bool isSuc = CallerFactory<ITicketService>.Instance.Update(info, info.ID);
                    if (isSuc)
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }

            return false;
        }

        private void txtTicketMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through. Setting Handled drops any other key, so
            // amounts can't contain a sign or a decimal point.
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b'))
                e.Handled = true;
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
          
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("确定要删除该记录吗?") == System.Windows.Forms.DialogResult.Yes)
            {
                // The button is disabled during the call so a second click can't send a second
                // delete. It is enabled again only if the delete fails.
                btnDelete.Enabled = false;
                // The condition also requires Status '0', so a ticket reviewed since the form
                // opened is not deleted and the call reports failure.
                bool retValue = CallerFactory<ITicketService>.Instance.DeleteByCondition("ID=" + ID + " and Status='0'");
                if (retValue)
                {
                    MessageDxUtil.ShowTips("删除成功");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("删除失败,请检查审核状态");
                    btnDelete.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 冲正
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, EventArgs e)
            {
            }

            #region 申诉
            private void btnComplain_Click(object sender, EventArgs e)
            {
                // The ticket is re-read so the duplicate and deadline checks use the current
                // stored state, not the values loaded into the form.
                TicketInfo info = CallerFactory<ITicketService>.Instance.FindByID(this.ID);
                if (info != null)
                {
                    if (info.ComplainStatus == "已申诉")
                    {
                        MessageDxUtil.ShowWarning("请勿重复申诉");
                        return;
                    }
                    if (this.txtMemo.Text.Trim() == "")
                    {
                        MessageDxUtil.ShowWarning("请输入申诉理由");
                        return;
                    }

                    // Both values are cut to the date by passing them through a short date string,
                    // and "today" comes from the database server's clock. Example: reviewed on the
                    // 1st at 17:00 and now the 6th at 09:00 gives 5 whole days, so the complaint
                    // is refused; on the 5th the span is 4 and it is allowed.
                    DateTime date1 = Convert.ToDateTime(info.AuditTime.ToShortDateString());
                    DateTime date2 = Convert.ToDateTime(CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime().ToShortDateString());
                    TimeSpan span = date2.Subtract(date1);
                    if (span.Days >= 5)
                    {
                        MessageDxUtil.ShowWarning("已过申诉期");
                        return;
                    }
                    if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("确定要申诉该记录吗?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        btnComplain.Enabled = false;
                        // The same service call records both complaints and rejections; the last
                        // argument sets the complaint status, here "已申诉".
                        bool retValue = CallerFactory<ITicketService>.Instance.ComplainTicket(ID, LoginUserInfo.FullName, LoginUserInfo.StationName, this.txtMemo.Text.Trim(), "已申诉");
                        if (retValue)
                        {
                            MessageDxUtil.ShowTips("申诉成功");
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            MessageDxUtil.ShowTips("操作失败,只有未申诉、未冲正记录才能申诉");
                            btnComplain.Enabled = true;
                        }
                    }
                }
            }

            //驳回申诉
            private void btnReject_Click(object sender, EventArgs e)
            {
                TicketInfo info = CallerFactory<ITicketService>.Instance.FindByID(this.ID);
                if (info != null)
                {
                    // A rejection is allowed only while a complaint is pending. The check uses the
                    // re-read record, so a complaint resolved since the form opened is caught
                    // here.
                    if (info.ComplainStatus != "已申诉")
                    {
                        MessageDxUtil.ShowWarning("状态不正确，不能操作驳回申诉");
                        return;
                    }
                    if (this.txtMemo.Text.Trim() == "")
                    {
                        MessageDxUtil.ShowWarning("请输入驳回理由");
                        return;
                    }

                    if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("确定要驳回该记录吗?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        btnReject.Enabled = false;
                        // Sends "驳回申诉" as the new complaint status through the same call used to
                        // file complaints. The memo text becomes the rejection reason.
                        bool retValue = CallerFactory<ITicketService>.Instance.ComplainTicket(ID, LoginUserInfo.FullName, LoginUserInfo.StationName, this.txtMemo.Text.Trim(), "驳回申诉");
                        if (retValue)
                        {
                            MessageDxUtil.ShowTips("驳回成功");
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            MessageDxUtil.ShowTips("操作失败,只有已申诉、未冲正记录才能驳回申诉");
                            btnReject.Enabled = true;
                        }
                    }
                }
            }
            #endregion

        }
    }
