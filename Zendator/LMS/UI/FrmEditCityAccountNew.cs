/*
 * Edits one station account entry: the user picks a station, then one of that station's valid
 * subjects, and enters the disburse or income amount, number, handler and remarks. DisplayData
 * fills the station list and defaults it to the login user's station. When ID is set, it loads the
 * stored record, and a record with State "1" opens with OK disabled. Changing the station rebinds
 * the subject list and clears the chosen subject, so the station must be set before the code.
 * CheckInput gates saving, and SetInfo copies the controls onto a record that SaveAddNew inserts
 * or SaveUpdated re-reads and updates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点账目编辑（TFin_CityAccountNew）：网点、科目（该网点的有效科目）、支出或收入、经手人；新增为未核销，已核销的不能修改
    /// </summary>
    public partial class FrmEditCityAccountNew : BaseEditForm
    {
        /// <summary>
        /// The record SaveAddNew inserts; ClearScreen replaces it so each new entry starts from a
        /// fresh object.
        /// </summary>
        CityAccountNewInfo tempInfo = new CityAccountNewInfo();

        public FrmEditCityAccountNew()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            DialogCommon.BindStations(txtStationID);
            txtStationID.EditValue = LoginUserInfo.StationID;
            if (!string.IsNullOrEmpty(ID))
            {
                CityAccountNewInfo info = CallerFactory<ICityAccountNewService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtStationID.EditValue = info.StationID;
                    // Binds subjects for the loaded station before assigning Code, because
                    // BindCodes clears txtCode and would wipe a code set earlier.
                    BindCodes();
                    txtCode.EditValue = info.Code;
                    // "0.##" drops trailing zeros, so 12.50 shows as "12.5" and 0 shows as "0".
                    txtDisburse.Text = info.Disburse.ToString("0.##");
                    txtIncome.Text = info.Income.ToString("0.##");
                    txtNumber.Text = info.Number;
                    txtHandlerName.Text = info.HandlerName;
                    txtCostRemark.Text = info.CostRemark;
                    txtRemark.Text = info.Remark;
                    // A record with State "1" can be viewed but not saved here; SaveUpdated checks
                    // the same value again.
                    if (info.State == "1")
                    {
                        btnOK.Enabled = false;
                        Text = "网点账目（已核销）";
                    }
                }
            }
        }

        private void txtStationID_EditValueChanged(object sender, EventArgs e)
        {
            BindCodes();
        }

        private void BindCodes()
        {
            string station = Convert.ToString(txtStationID.EditValue);
            // Lists only subjects whose StationID equals the selected station and whose IsValid is
            // '1'; a null station becomes an empty string.
            DataTable dt = CallerFactory<ICityCategroyNewService>.Instance.FindToDataTableByValues("StationID=@p0 and IsValid='1'", station);
            DialogCommon.Bind(txtCode, dt, "Name", "Code");
            // Clears the selection so a code from the previous station is never kept.
            txtCode.EditValue = null;
        }

        public override bool CheckInput()
        {
            if (Convert.ToString(txtStationID.EditValue) == "")
            {
                MessageDxUtil.ShowTips("请选择网点");
                txtStationID.Focus();
                return false;
            }
            if (Convert.ToString(txtCode.EditValue) == "")
            {
                MessageDxUtil.ShowTips("请选择科目");
                txtCode.Focus();
                return false;
            }
            decimal disburse, income;
            // A blank amount counts as 0; for example, a blank disburse and income "30" pass as 0
            // and 30, while "abc" in either field fails.
            if (!decimal.TryParse(txtDisburse.Text.Trim() == "" ? "0" : txtDisburse.Text.Trim(), out disburse) || !decimal.TryParse(txtIncome.Text.Trim() == "" ? "0" : txtIncome.Text.Trim(), out income))
            {
                MessageDxUtil.ShowTips("请输入正确的金额");
                return false;
            }
            // At least one amount must be non-zero.
            if (disburse == 0 && income == 0)
            {
                MessageDxUtil.ShowTips("支出和收入不能都为0");
                txtDisburse.Focus();
                return false;
            }
            return true;
        }

        public override void ClearScreen()
        {
            tempInfo = new CityAccountNewInfo();
            base.ClearScreen();
            txtStationID.EditValue = LoginUserInfo.StationID;
        }

        private void SetInfo(CityAccountNewInfo info)
        {
            info.StationID = Convert.ToString(txtStationID.EditValue);
            info.Code = Convert.ToString(txtCode.EditValue);
            info.Disburse = txtDisburse.Text.Trim().ToDecimal(0);
            info.Income = txtIncome.Text.Trim().ToDecimal(0);
            info.Number = txtNumber.Text.Trim();
            info.HandlerName = txtHandlerName.Text.Trim();
            info.CostRemark = txtCostRemark.Text.Trim();
            info.Remark = txtRemark.Text.Trim();
        }

        public override bool SaveAddNew()
        {
            CityAccountNewInfo info = tempInfo;
            SetInfo(info);
            // New entries always start with State "0" and record the operator and current time.
            info.State = "0";
            info.OperName = LoginUserInfo.FullName;
            info.OperDate = DateTime.Now;
            return CallerFactory<ICityAccountNewService>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            // Re-reads the stored record instead of using tempInfo, so a record given State "1"
            // after the form opened is still refused; a missing record gets the same message.
            CityAccountNewInfo info = CallerFactory<ICityAccountNewService>.Instance.FindByID(ID);
            if (info == null || info.State == "1")
            {
                MessageDxUtil.ShowTips("该账目已核销，不能修改");
                return false;
            }
            SetInfo(info);
            info.ModifyName = LoginUserInfo.FullName;
            info.ModifyDate = DateTime.Now;
            return CallerFactory<ICityAccountNewService>.Instance.Update(info, info.ID);
        }

        private void FrmEditCityAccountNew_Load(object sender, EventArgs e)
        {
            // Keeps the dialog at a fixed size with no maximize or minimize.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
