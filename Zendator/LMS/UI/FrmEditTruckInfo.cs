/*
 * Edits one truck record. DisplayData loads the record by ID into the controls, and CheckInput
 * validates the numbers. SaveAddNew and SaveUpdated both copy the controls back onto an entity
 * through SetInfo. For a new record, tempInfo holds that entity, and ClearScreen resets it so the
 * next add starts from an empty object. A new truck is refused when its plate already exists and
 * is stamped with the login user's station and HQ; an update re-reads the stored record before
 * writing over it.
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
    /// 车辆信息编辑（TruckInfo）：车牌、车型、载重、司机和车主、收款银行卡、状态；新增时归属当前网点和分拣中心，车牌不能重复
    /// </summary>
    public partial class FrmEditTruckInfo : BaseEditForm
    {
        /// <summary>
        /// Entity that SaveAddNew fills. DisplayData replaces it with the loaded record, and
        /// ClearScreen replaces it with a fresh one.
        /// </summary>
        TruckInfoInfo tempInfo = new TruckInfoInfo();

        public FrmEditTruckInfo()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            // Default state for a new record, overwritten below when ID names a stored truck. If
            // FindByID returns null, the form stays blank with this default.
            txtTruckState.Text = "正常";
            if (!string.IsNullOrEmpty(ID))
            {
                TruckInfoInfo info = CallerFactory<ITruckInfoService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtTruckCode.Text = info.TruckCode;
                    txtTruckType.Text = info.TruckType;
                    txtBrand.Text = info.Brand;
                    txtTruckModel.Text = info.TruckModel;
                    txtTruckLength.Text = info.TruckLength;
                    // "0.##" drops trailing zeros and rounds to two decimals: 10 shows as "10",
                    // 12.50 as "12.5" and 3.456 as "3.46".
                    txtLoad.Text = info.Load.ToString("0.##");
                    txtSquares.Text = info.Squares.ToString("0.##");
                    txtCarType.Text = info.CarType;
                    txtOwner.Text = info.Owner;
                    txtDriverPhone.Text = info.DriverPhone;
                    txtCarOwner.Text = info.CarOwner;
                    txtOwnerPhone.Text = info.OwnerPhone;
                    txtTBankName.Text = info.TBankName;
                    txtTBankCard.Text = info.TBankCard;
                    txtTCardName.Text = info.TCardName;
                    txtFinCode.Text = info.FinCode;
                    txtTruckState.Text = info.TruckState;
                    // The flag is a string, and only "1" checks the box.
                    chkIsHQTruck.Checked = info.IsHQTruck == "1";
                    txtRemark.Text = info.Remark;
                }
            }
        }

        public override bool CheckInput()
        {
            if (txtTruckCode.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入车牌号");
                txtTruckCode.Focus();
                return false;
            }
            decimal value;
            // Blank fields are read as "0" and pass, while "abc" fails. value is only a target for
            // TryParse; SetInfo converts the text again.
            if (!decimal.TryParse(txtLoad.Text.Trim() == "" ? "0" : txtLoad.Text.Trim(), out value) || !decimal.TryParse(txtSquares.Text.Trim() == "" ? "0" : txtSquares.Text.Trim(), out value))
            {
                MessageDxUtil.ShowTips("载重和方数须为数字");
                return false;
            }
            return true;
        }

        public override void ClearScreen()
        {
            // Reset before base.ClearScreen so the next SaveAddNew does not write onto the
            // previous record's entity.
            tempInfo = new TruckInfoInfo();
            base.ClearScreen();
            txtTruckState.Text = "正常";
        }

        /// <summary>
        /// Copies every control, trimmed, into info and stamps the login user and the current time.
        /// Add and update share it, so both write the same fields.
        /// </summary>
        private void SetInfo(TruckInfoInfo info)
        {
            info.TruckCode = txtTruckCode.Text.Trim();
            info.TruckType = txtTruckType.Text.Trim();
            info.Brand = txtBrand.Text.Trim();
            info.TruckModel = txtTruckModel.Text.Trim();
            info.TruckLength = txtTruckLength.Text.Trim();
            info.Load = txtLoad.Text.Trim().ToDecimal(0);
            info.Squares = txtSquares.Text.Trim().ToDecimal(0);
            info.CarType = txtCarType.Text.Trim();
            info.Owner = txtOwner.Text.Trim();
            info.DriverPhone = txtDriverPhone.Text.Trim();
            info.CarOwner = txtCarOwner.Text.Trim();
            info.OwnerPhone = txtOwnerPhone.Text.Trim();
            info.TBankName = txtTBankName.Text.Trim();
            info.TBankCard = txtTBankCard.Text.Trim();
            info.TCardName = txtTCardName.Text.Trim();
            info.FinCode = txtFinCode.Text.Trim();
            info.TruckState = txtTruckState.Text.Trim();
            info.IsHQTruck = chkIsHQTruck.Checked ? "1" : "0";
            info.Remark = txtRemark.Text.Trim();
            info.LastUpdateOper = LoginUserInfo.FullName;
            info.LastUpdateDate = DateTime.Now;
        }

        public override bool SaveAddNew()
        {
            TruckInfoInfo info = tempInfo;
            SetInfo(info);
            // Checked after SetInfo so the trimmed plate is compared. A duplicate returns false
            // and nothing is inserted.
            if (CallerFactory<ITruckInfoService>.Instance.IsExistKey("TruckCode", info.TruckCode))
            {
                MessageDxUtil.ShowTips("指定的【车牌号】已经存在，不能重复添加，请修改");
                return false;
            }
            // Station ownership is set only on insert. SetInfo never writes these fields, so an
            // update keeps the stored values.
            info.StationID = LoginUserInfo.StationID;
            info.HQStationID = LoginUserInfo.BelongHQ;
            return CallerFactory<ITruckInfoService>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            // Re-reads the stored record so fields the form does not show keep their saved values.
            // If the record is gone, the method returns false.
            TruckInfoInfo info = CallerFactory<ITruckInfoService>.Instance.FindByID(ID);
            if (info == null)
            {
                return false;
            }
            SetInfo(info);
            return CallerFactory<ITruckInfoService>.Instance.Update(info, info.ID);
        }

        private void FrmEditTruckInfo_Load(object sender, EventArgs e)
        {
            // Fixed-size dialog: no maximize, no minimize and no resizing.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
