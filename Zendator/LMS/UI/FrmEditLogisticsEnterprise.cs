/*
 * Adds or edits one transfer logistics company record. DisplayData loads an existing record by ID
 * into the text boxes, and CheckInput requires a code and a name. SaveAddNew and SaveUpdated both
 * copy the trimmed box values through SetInfo. tempInfo carries the entity between these calls,
 * and ClearScreen resets it. A new company is tied to the logged-in user's station and HQ, is
 * rejected when its code already exists in that station, and is flagged valid after insert.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 中转物流公司编辑（TM_LogisticsEnterprise）：新增时归属当前网点和分拣中心并置为有效，ID 不为空时修改
    /// </summary>
    public partial class FrmEditLogisticsEnterprise : BaseEditForm
    {
        /// <summary>
        /// Starts as an empty entity for SaveAddNew to fill; DisplayData replaces it with a loaded
        /// record, and ClearScreen replaces it with a new blank one.
        /// </summary>
        LogisticsEnterpriseInfo tempInfo = new LogisticsEnterpriseInfo();

        public FrmEditLogisticsEnterprise()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            // With an ID set, the code box is locked even when no record is found; only
            // ClearScreen unlocks it.
            if (!string.IsNullOrEmpty(ID))
            {
                LogisticsEnterpriseInfo info = CallerFactory<ILogisticsEnterpriseService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtEnterpriseCode.Text = info.EnterpriseCode;
                    txtEnterpriseName.Text = info.EnterpriseName;
                    txtServicePhone.Text = info.ServicePhone;
                    txtComplainPhone.Text = info.ComplainPhone;
                    txtAskFreightPhone.Text = info.AskFreightPhone;
                    txtAskCommisionPhone.Text = info.AskCommisionPhone;
                    txtEnterpriseAddress.Text = info.EnterpriseAddress;
                    txtRemarks.Text = info.Remarks;
                }
                txtEnterpriseCode.Enabled = false;
            }
        }

        public override bool CheckInput()
        {
            // Only code and name are required; phone, address and remark fields may be blank. The
            // checks stop at the first empty required field.
            if (txtEnterpriseCode.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入公司编码");
                txtEnterpriseCode.Focus();
                return false;
            }
            if (txtEnterpriseName.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入公司名称");
                txtEnterpriseName.Focus();
                return false;
            }
            return true;
        }

        public override void ClearScreen()
        {
            // tempInfo is reset before base.ClearScreen, so a following add starts from a blank
            // entity rather than the one loaded before.
            tempInfo = new LogisticsEnterpriseInfo();
            txtEnterpriseCode.Enabled = true;
            base.ClearScreen();
        }

        /// <summary>
        /// Copies all eight boxes, trimmed, onto the entity; add and update share this method, so
        /// both write the same fields.
        /// </summary>
        private void SetInfo(LogisticsEnterpriseInfo info)
        {
            info.EnterpriseCode = txtEnterpriseCode.Text.Trim();
            info.EnterpriseName = txtEnterpriseName.Text.Trim();
            info.ServicePhone = txtServicePhone.Text.Trim();
            info.ComplainPhone = txtComplainPhone.Text.Trim();
            info.AskFreightPhone = txtAskFreightPhone.Text.Trim();
            info.AskCommisionPhone = txtAskCommisionPhone.Text.Trim();
            info.EnterpriseAddress = txtEnterpriseAddress.Text.Trim();
            info.Remarks = txtRemarks.Text.Trim();
        }

        public override bool SaveAddNew()
        {
            // Fills tempInfo in place, then takes the station and HQ from the logged-in user
            // before the duplicate check uses them.
            LogisticsEnterpriseInfo info = tempInfo;
            SetInfo(info);
            info.BelongStationID = LoginUserInfo.StationID;
            info.BelongHQ = LoginUserInfo.BelongHQ;
            // The duplicate check is per station: code A01 is rejected only when this station
            // already has an A01, not when another station does.
            if (CallerFactory<ILogisticsEnterpriseService>.Instance.FindSingleByValues("BelongStationID=@p0 and EnterpriseCode=@p1", info.BelongStationID, info.EnterpriseCode) != null)
            {
                MessageDxUtil.ShowTips("指定的【公司编码】已经存在，不能重复添加，请修改");
                return false;
            }
            // Insert2 returns the new row's ID; zero or a negative value counts as failure, and
            // the valid flag is not set.
            int id = CallerFactory<ILogisticsEnterpriseService>.Instance.Insert2(info);
            if (id <= 0)
            {
                return false;
            }
            // 新增的公司置为有效，中转录入只列出有效公司
            CallerFactory<ICommonFunctionService>.Instance.SqlExecuteByValues("update TM_LogisticsEnterprise set IsValid='1' where ID=@p0", id);
            // Success is reported whatever the flag update returned.
            return true;
        }

        public override bool SaveUpdated()
        {
            // Reloads the record by ID instead of using tempInfo, so fields not on this form keep
            // their stored values; a missing record fails the save.
            LogisticsEnterpriseInfo info = CallerFactory<ILogisticsEnterpriseService>.Instance.FindByID(ID);
            if (info == null)
            {
                return false;
            }
            SetInfo(info);
            return CallerFactory<ILogisticsEnterpriseService>.Instance.Update(info, info.ID);
        }

        /// <summary>
        /// Locks the window size the same way: no maximize or minimize button and a fixed single
        /// border.
        /// </summary>
        private void FrmEditLogisticsEnterprise_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
