/*
 * Edits one transfer-account record: a station, a report (0–2), a type (0 deduction, 1 refund), an
 * amount and a remark. DisplayData fills the lookups and, when ID is set, loads the stored record
 * into the controls and into tempInfo. CheckInput guards the fields that SetInfo later copies back
 * into an entity. SaveAddNew inserts tempInfo as a new record in State "0". SaveUpdated re-reads
 * the stored record first, so an approved record (State "1") is never overwritten.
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
    /// 调账编辑（TFin_TransferAccount）：网点、调账报表（应收日报/应打营业款/财务应收日报）、调账类型（扣款/退款）、金额；
    /// Type 为 "Add" 新增、"Upd" 修改，已审核（State 1）的只能查看
    /// </summary>
    public partial class FrmEditTransferAccount : BaseEditForm
    {
        public string Type = "";
        public string State = "";
        /// <summary>
        /// Holds the record loaded by DisplayData and is the object SaveAddNew fills and inserts;
        /// ClearScreen replaces it with a fresh instance.
        /// </summary>
        TransferAccountInfo tempInfo = new TransferAccountInfo();

        public FrmEditTransferAccount()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            DialogCommon.BindStations(txtStationID);
            DialogCommon.Bind(txtTransferAccountReport, new[] { new CListItem("应收日报", "0"), new CListItem("应打营业款", "1"), new CListItem("财务应收日报", "2") });
            DialogCommon.Bind(txtTransferAccountType, new[] { new CListItem("扣款", "0"), new CListItem("退款", "1") });
            // Defaults to the first report and type, so a new entry never starts blank; a loaded
            // record overwrites both below.
            txtTransferAccountReport.EditValue = "0";
            txtTransferAccountType.EditValue = "0";
            if (!string.IsNullOrEmpty(ID))
            {
                TransferAccountInfo info = CallerFactory<ITransferAccountService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtStationID.EditValue = info.StationID;
                    txtTransferAccountReport.EditValue = info.TransferAccountReport;
                    txtTransferAccountType.EditValue = info.TransferAccountType;
                    // Formats with up to two decimals and no trailing zeros, e.g. 12.50 shows as
                    // "12.5" and 100 as "100".
                    txtCostFee.Text = info.CostFee.ToString("0.##");
                    txtRemark.Text = info.Remark;
                    State = info.State;
                }
            }
            // State is only set from a loaded record, so a new entry keeps OK enabled.
            if (State == "1")
            {
                btnOK.Enabled = false;
                Text = "调账（已审核）";
            }
            btnAdd.Visible = false;
        }

        public override bool CheckInput()
        {
            if (Convert.ToString(txtStationID.EditValue) == "")
            {
                MessageDxUtil.ShowTips("请选择网点");
                txtStationID.Focus();
                return false;
            }
            decimal fee;
            // Text that does not parse and an amount of exactly 0 are both refused; a negative
            // value such as "-5" passes.
            if (!decimal.TryParse(txtCostFee.Text.Trim(), out fee) || fee == 0)
            {
                MessageDxUtil.ShowTips("请输入金额");
                txtCostFee.Focus();
                return false;
            }
            if (txtRemark.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入备注");
                txtRemark.Focus();
                return false;
            }
            return true;
        }

        public override void ClearScreen()
        {
            tempInfo = new TransferAccountInfo();
            base.ClearScreen();
            txtTransferAccountReport.EditValue = "0";
            txtTransferAccountType.EditValue = "0";
        }

        private void SetInfo(TransferAccountInfo info)
        {
            info.StationID = Convert.ToString(txtStationID.EditValue);
            info.TransferAccountReport = Convert.ToString(txtTransferAccountReport.EditValue);
            info.TransferAccountType = Convert.ToString(txtTransferAccountType.EditValue);
            // CheckInput has already required parseable, non-zero text here.
            info.CostFee = txtCostFee.Text.Trim().ToDecimal(0);
            info.Remark = txtRemark.Text.Trim();
        }

        public override bool SaveAddNew()
        {
            TransferAccountInfo info = tempInfo;
            SetInfo(info);
            // Every new record starts unapproved, whatever tempInfo held before.
            info.State = "0";
            info.OperName = LoginUserInfo.FullName;
            info.OperDate = DateTime.Now;
            return CallerFactory<ITransferAccountService>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            // Reads the stored copy rather than tempInfo, so approval made after the form opened
            // still blocks the save. Fields that SetInfo does not write keep their stored values.
            TransferAccountInfo info = CallerFactory<ITransferAccountService>.Instance.FindByID(ID);
            if (info == null || info.State == "1")
            {
                MessageDxUtil.ShowTips("该单据已审核");
                return false;
            }
            SetInfo(info);
            return CallerFactory<ITransferAccountService>.Instance.Update(info, info.ID);
        }

        private void FrmEditTransferAccount_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
