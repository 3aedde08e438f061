/*
 * Edits one station cash record: DisplayData binds the lookups, sets defaults, then overwrites
 * them from the record fetched by ID when one exists. CheckInput gates saving; SetInfo copies the
 * editors into an entity that SaveAddNew inserts or SaveUpdated updates through the service. A
 * record whose State is "1" is shown with OK disabled and is refused again on update.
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
    /// 网点交款记录编辑（TFin_CityRemitance）：交易类型（现金、汇款、POS…）、收入/支出、金额、卡号、流水号；新增为未复核，已复核的不能修改
    /// </summary>
    public partial class FrmEditCityRemitance : BaseEditForm
    {
        /// <summary>
        /// Entity used for inserts; DisplayData replaces it with the loaded record and ClearScreen
        /// resets it to a new one.
        /// </summary>
        CityRemitanceInfo tempInfo = new CityRemitanceInfo();

        public FrmEditCityRemitance()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            DialogCommon.BindStations(txtStationID);
            // Each display text maps to the one-letter code stored in RType; the default "X" below
            // must stay one of these codes.
            DialogCommon.Bind(txtRType, new[] { new CListItem("现金", "X"), new CListItem("汇款", "H"), new CListItem("POS", "P"), new CListItem("银联POS", "U"),
                new CListItem("扫码", "E"), new CListItem("农信", "N"), new CListItem("建行聚合码", "C") });
            DialogCommon.Bind(txtType, new[] { new CListItem("收入", "0"), new CListItem("支出", "1") });
            txtStationID.EditValue = LoginUserInfo.StationID;
            txtCreateDate.DateTime = DateTime.Today;
            txtRType.EditValue = "X";
            txtType.EditValue = "0";
            // Defaults come first, so a new record, or an ID that finds nothing, still shows a
            // station, today's date and the first item of each list.
            if (!string.IsNullOrEmpty(ID))
            {
                CityRemitanceInfo info = CallerFactory<ICityRemitanceService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtStationID.EditValue = info.StationID;
                    txtCreateDate.DateTime = info.CreateDate;
                    txtRType.EditValue = info.RType;
                    txtType.EditValue = info.Type;
                    // "0.##" drops trailing zeros: 12.50 shows as 12.5 and 3.00 as 3.
                    txtRCarriage.Text = info.RCarriage.ToString("0.##");
                    txtTradingMoney.Text = info.TradingMoney.ToString("0.##");
                    txtBankPoundage.Text = info.BankPoundage.ToString("0.##");
                    txtCorpPoundage.Text = info.CorpPoundage.ToString("0.##");
                    txtCard.Text = info.Card;
                    txtPosCard.Text = info.PosCard;
                    txtNumber.Text = info.Number;
                    txtRemark.Text = info.Remark;
                    // This only disables OK; SaveUpdated repeats the State check when saving.
                    if (info.State == "1")
                    {
                        btnOK.Enabled = false;
                        Text = "网点交款（已复核）";
                    }
                }
            }
        }

        public override bool CheckInput()
        {
            if (Convert.ToString(txtStationID.EditValue) == "")
            {
                MessageDxUtil.ShowTips("请选择网点");
                txtStationID.Focus();
                return false;
            }
            decimal money;
            // Blank or unparsable text fails TryParse and zero is rejected too, so "0.00" counts
            // as missing; negative amounts pass.
            if (!decimal.TryParse(txtRCarriage.Text.Trim(), out money) || money == 0)
            {
                MessageDxUtil.ShowTips("请输入记账金额");
                txtRCarriage.Focus();
                return false;
            }
            return true;
        }

        public override void ClearScreen()
        {
            // Reset before the base clears the editors, then the same defaults as DisplayData are
            // restored.
            tempInfo = new CityRemitanceInfo();
            base.ClearScreen();
            txtStationID.EditValue = LoginUserInfo.StationID;
            txtCreateDate.DateTime = DateTime.Today;
            txtRType.EditValue = "X";
            txtType.EditValue = "0";
        }

        private void SetInfo(CityRemitanceInfo info)
        {
            info.StationID = Convert.ToString(txtStationID.EditValue);
            info.CreateDate = txtCreateDate.DateTime;
            info.RType = Convert.ToString(txtRType.EditValue);
            info.Type = Convert.ToString(txtType.EditValue);
            info.RCarriage = txtRCarriage.Text.Trim().ToDecimal(0);
            info.TradingMoney = txtTradingMoney.Text.Trim().ToDecimal(0);
            info.BankPoundage = txtBankPoundage.Text.Trim().ToDecimal(0);
            info.CorpPoundage = txtCorpPoundage.Text.Trim().ToDecimal(0);
            // Derived on every save, e.g. trading 100 minus bank fee 0.6 gives 99.4; the company
            // fee is not subtracted.
            info.ClearMoney = info.TradingMoney - info.BankPoundage;
            info.Card = txtCard.Text.Trim();
            info.PosCard = txtPosCard.Text.Trim();
            info.Number = txtNumber.Text.Trim();
            info.Remark = txtRemark.Text.Trim();
        }

        public override bool SaveAddNew()
        {
            CityRemitanceInfo info = tempInfo;
            SetInfo(info);
            // State, operator and time are set only on insert, so updates keep the stored values.
            info.State = "0";
            info.OperName = LoginUserInfo.FullName;
            info.OperDate = DateTime.Now;
            return CallerFactory<ICityRemitanceService>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            // Re-read rather than using tempInfo, so a record reviewed after the form opened is
            // still caught; a missing record gets the same message.
            CityRemitanceInfo info = CallerFactory<ICityRemitanceService>.Instance.FindByID(ID);
            if (info == null || info.State == "1")
            {
                MessageDxUtil.ShowTips("该记录已复核，不能修改");
                return false;
            }
            SetInfo(info);
            return CallerFactory<ICityRemitanceService>.Instance.Update(info, info.ID);
        }

        private void FrmEditCityRemitance_Load(object sender, EventArgs e)
        {
            // Fixed border and no maximize or minimize keep the layout at its designed size.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
