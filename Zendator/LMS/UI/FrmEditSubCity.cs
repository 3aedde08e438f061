/*
 * Edits one sub-city record (SubCityInfo) through a form built on BaseEditForm. DisplayData binds
 * the station list and, when ID is set, loads the record and copies it into the controls.
 * CheckInput requires the code, the name and a belonging station. SetInfo copies the controls back
 * onto an entity. SaveAddNew inserts tempInfo unless its code already exists, and SaveUpdated
 * reloads the record by ID before writing to it.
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
    /// 区县（承包区，TM_SubCity）编辑：编码、名称、所属网点（分拣中心随所属网点）、地区、时限、限额和费率、各项开关；编码不能重复
    /// </summary>
    public partial class FrmEditSubCity : BaseEditForm
    {
        /// <summary>
        /// Holds the record DisplayData loaded, or a fresh one after ClearScreen. SaveAddNew fills
        /// and inserts this very object, so any field SetInfo does not set keeps its existing
        /// value.
        /// </summary>
        SubCityInfo tempInfo = new SubCityInfo();

        public FrmEditSubCity()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            // The station list is bound before any record loads, so the EditValue assigned below
            // can match an item in it.
            DialogCommon.BindStations(txtBelongStationID);
            if (!string.IsNullOrEmpty(ID))
            {
                SubCityInfo info = CallerFactory<ISubCityService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtStationID.Text = info.StationID;
                    // The code is locked while editing because it is the key SaveAddNew checks for
                    // duplicates. ClearScreen unlocks it again.
                    txtStationID.Enabled = false;
                    txtSubCityName.Text = info.SubCityName;
                    txtBelongStationID.EditValue = info.BelongStationID;
                    txtSubCityType.Text = info.SubCityType;
                    txtProvinceID.Text = info.ProvinceID;
                    txtAreaName.Text = info.AreaName;
                    txtCityAreaName.Text = info.CityAreaName;
                    txtTimeLimitTransTake.Text = info.TimeLimitTransTake.ToString();
                    // The format "0.##" shows at most two decimals and drops trailing zeros: 12.50
                    // shows as "12.5" and 3.00 as "3".
                    txtLimitCommision.Text = info.LimitCommision.ToString("0.##");
                    txtZZFBaseline.Text = info.ZZFBaseline.ToString("0.##");
                    // The ratio keeps up to four decimals, so 0.12340 shows as "0.1234".
                    txtCXPSRatio.Text = info.CXPSRatio.ToString("0.####");
                    txtCXPSStartPrice.Text = info.CXPSStartPrice.ToString();
                    // Flags are stored as the strings "1" and "0". Any other value leaves the box
                    // unchecked.
                    chkIsValid.Checked = info.IsValid == "1";
                    chkIsDHDS.Checked = info.IsDHDS == "1";
                    chkIsDisableTFPay.Checked = info.IsDisableTFPay == "1";
                    chkIsAllowBackTicket.Checked = info.IsAllowBackTicket == "1";
                    chkAllowWaitInform.Checked = info.AllowWaitInform == "1";
                    txtTipInfo.Text = info.TipInfo;
                    txtStationMemo.Text = info.StationMemo;
                }
            }
        }

        public override bool CheckInput()
        {
            if (txtStationID.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入编码");
                txtStationID.Focus();
                return false;
            }
            if (txtSubCityName.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入名称");
                txtSubCityName.Focus();
                return false;
            }
            // A lookup with no selection has a null EditValue, which Convert.ToString turns into
            // "". That empty value fails this check.
            if (Convert.ToString(txtBelongStationID.EditValue) == "")
            {
                MessageDxUtil.ShowTips("请选择所属网点");
                txtBelongStationID.Focus();
                return false;
            }
            return true;
        }

        public override void ClearScreen()
        {
            tempInfo = new SubCityInfo();
            base.ClearScreen();
            txtStationID.Enabled = true;
            // New records start out marked valid.
            chkIsValid.Checked = true;
        }

        private void SetInfo(SubCityInfo info)
        {
            info.StationID = txtStationID.Text.Trim();
            info.SubCityName = txtSubCityName.Text.Trim();
            info.BelongStationID = Convert.ToString(txtBelongStationID.EditValue);
            // BelongHQ is copied from the city-list row whose StationID matches the chosen
            // station. If no row matches, BelongHQ keeps whatever value the entity already had.
            CityListInfo belong = CallerFactory<ICityListService>.Instance.FindSingleByValues("StationID=@p0", info.BelongStationID);
            if (belong != null)
            {
                info.BelongHQ = belong.BelongHQ;
            }
            info.SubCityType = txtSubCityType.Text.Trim();
            info.ProvinceID = txtProvinceID.Text.Trim();
            info.AreaName = txtAreaName.Text.Trim();
            info.CityAreaName = txtCityAreaName.Text.Trim();
            // Numeric fields are read with 0 passed as the default, so a blank box stores 0.
            info.TimeLimitTransTake = txtTimeLimitTransTake.Text.Trim().ToInt32(0);
            info.LimitCommision = txtLimitCommision.Text.Trim().ToDecimal(0);
            info.ZZFBaseline = txtZZFBaseline.Text.Trim().ToDecimal(0);
            info.CXPSRatio = txtCXPSRatio.Text.Trim().ToDecimal(0);
            info.CXPSStartPrice = txtCXPSStartPrice.Text.Trim().ToInt32(0);
            info.IsValid = chkIsValid.Checked ? "1" : "0";
            info.IsDHDS = chkIsDHDS.Checked ? "1" : "0";
            info.IsDisableTFPay = chkIsDisableTFPay.Checked ? "1" : "0";
            info.IsAllowBackTicket = chkIsAllowBackTicket.Checked ? "1" : "0";
            info.AllowWaitInform = chkAllowWaitInform.Checked ? "1" : "0";
            info.TipInfo = txtTipInfo.Text.Trim();
            info.StationMemo = txtStationMemo.Text.Trim();
        }

        public override bool SaveAddNew()
        {
            SubCityInfo info = tempInfo;
            // SetInfo runs first so the duplicate check uses the trimmed code. For example, " A01
            // " is checked as "A01".
            SetInfo(info);
            if (CallerFactory<ISubCityService>.Instance.IsExistKey("StationID", info.StationID))
            {
                MessageDxUtil.ShowTips("指定的【编码】已经存在，不能重复添加，请修改");
                return false;
            }
            return CallerFactory<ISubCityService>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            // The record is reloaded from the service rather than taken from tempInfo. If it no
            // longer exists, the save returns false with no message.
            SubCityInfo info = CallerFactory<ISubCityService>.Instance.FindByID(ID);
            if (info == null)
            {
                return false;
            }
            SetInfo(info);
            return CallerFactory<ISubCityService>.Instance.Update(info, info.ID);
        }

        private void FrmEditSubCity_Load(object sender, EventArgs e)
        {
            // This fixes the window at its designed size, with no maximize or minimize buttons.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
