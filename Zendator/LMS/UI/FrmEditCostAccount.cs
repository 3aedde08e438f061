/*
 * Edits one cost-accounting entry. DisplayData first builds the lookup sources: fee types,
 * department/station type, enabled departments and displayed stations. It then loads the entry
 * when ID is set and disables saving when State is "1". Changing the department/station type
 * switches the station lookup between the two cached lists. Both save paths copy the controls into
 * an entity through SetInfo. The update path fetches the entry again, so an entry reviewed after
 * the form opened cannot be saved.
 */
using System;
using System.Collections.Generic;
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
    /// 费用记账编辑（TFin_CostAccount）：费用类型（分成记账/应收记账）、部门或网点、费用科目、记账科目和金额；
    /// Type 为 "Add" 新增、"Upd" 修改，State 为 "1"（已复核）时只能查看
    /// </summary>
    public partial class FrmEditCostAccount : BaseEditForm
    {
        public string Type = "";
        /// <summary>
        /// Set to the loaded record's State when editing. A value of "1" disables the OK button.
        /// </summary>
        public string State = "";
        /// <summary>
        /// Entity that SaveAddNew fills and inserts. It is replaced by the loaded record when
        /// editing, and by a fresh instance in ClearScreen so consecutive additions do not reuse
        /// the same object.
        /// </summary>
        CostAccountInfo tempInfo = new CostAccountInfo();
        /// <summary>
        /// Built once per DisplayData call and swapped into txtStationID by
        /// txtDeptType_EditValueChanged.
        /// </summary>
        private List<CListItem> depts;
        private List<CListItem> stations;

        public FrmEditCostAccount()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            DialogCommon.Bind(txtFeeType, new[] { new CListItem("分成记账", "0"), new CListItem("应收记账", "1") });
            DialogCommon.Bind(txtDeptType, new[] { new CListItem("部门", "部门"), new CListItem("网点", "网点") });
            depts = new List<CListItem>();
            // HandNo becomes the stored value and Name the displayed text.
            foreach (DataRow row in CallerFactory<ICityListService>.Instance.SqlTable("select HandNo,Name from t_acl_ou where Category='部门' and Enabled=1 and Deleted=0").Rows)
            {
                depts.Add(new CListItem(row["Name"].ToString(), row["HandNo"].ToString()));
            }
            stations = new List<CListItem>();
            foreach (CityListInfo city in CallerFactory<ICityListService>.Instance.Find("IsDisplay='1'"))
            {
                stations.Add(new CListItem(city.StationName, city.StationID));
            }
            DialogCommon.Bind(txtCode, CallerFactory<ICostCategroyService>.Instance.FindToDataTable("IsValid='1'"), "Name", "Code");
            DialogCommon.Bind(txtKMCode, CallerFactory<ICityCategroyService>.Instance.FindToDataTable("IsValid='1' and StationID in ('900','901')"), "Name", "Code");
            txtFeeType.EditValue = "0";
            // Assigning this raises EditValueChanged, which binds the station list, so depts and
            // stations must already be filled.
            txtDeptType.EditValue = "网点";
            if (!string.IsNullOrEmpty(ID))
            {
                CostAccountInfo info = CallerFactory<ICostAccountService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtFeeType.EditValue = info.FeeType;
                    // DeptType must be set before StationID, because its change handler clears
                    // txtStationID and would erase the loaded station.
                    txtDeptType.EditValue = info.DeptType;
                    txtStationID.EditValue = info.StationID;
                    txtCode.EditValue = info.Code;
                    txtKMCode.EditValue = info.KMCode;
                    txtCostFee.Text = info.CostFee.ToString("0.##");
                    txtRemark.Text = info.Remark;
                    State = info.State;
                }
            }
            if (State == "1")
            {
                btnOK.Enabled = false;
                Text = "费用记账（已复核）";
            }
            btnAdd.Visible = false;
        }

        private void txtDeptType_EditValueChanged(object sender, EventArgs e)
        {
            // Each type change rebinds the list and clears the selection, so a department code
            // cannot remain under the station type or the reverse.
            DialogCommon.Bind(txtStationID, Convert.ToString(txtDeptType.EditValue) == "部门" ? depts : stations);
            txtStationID.EditValue = null;
        }

        public override bool CheckInput()
        {
            // Convert.ToString returns "" for a null EditValue, so an unselected lookup fails
            // here.
            if (Convert.ToString(txtStationID.EditValue) == "")
            {
                MessageDxUtil.ShowTips("请选择部门或网点");
                txtStationID.Focus();
                return false;
            }
            if (Convert.ToString(txtCode.EditValue) == "")
            {
                MessageDxUtil.ShowTips("请选择费用科目");
                txtCode.Focus();
                return false;
            }
            decimal fee;
            // Unparsable text and zero are rejected, while negative amounts such as -50 pass.
            if (!decimal.TryParse(txtCostFee.Text.Trim(), out fee) || fee == 0)
            {
                MessageDxUtil.ShowTips("请输入金额");
                txtCostFee.Focus();
                return false;
            }
            return true;
        }

        public override void ClearScreen()
        {
            // A new entity is created before the base clears the controls. The defaults are then
            // restored, and restoring the type rebinds the station list.
            tempInfo = new CostAccountInfo();
            base.ClearScreen();
            txtFeeType.EditValue = "0";
            txtDeptType.EditValue = "网点";
        }

        /// <summary>
        /// Shared by both save paths. It leaves State, OperName and OperDate untouched, so an
        /// update keeps the original values of those fields.
        /// </summary>
        private void SetInfo(CostAccountInfo info)
        {
            info.FeeType = Convert.ToString(txtFeeType.EditValue);
            info.DeptType = Convert.ToString(txtDeptType.EditValue);
            info.StationID = Convert.ToString(txtStationID.EditValue);
            info.Code = Convert.ToString(txtCode.EditValue);
            info.KMCode = Convert.ToString(txtKMCode.EditValue);
            info.CostFee = txtCostFee.Text.Trim().ToDecimal(0);
            info.Remark = txtRemark.Text.Trim();
        }

        public override bool SaveAddNew()
        {
            CostAccountInfo info = tempInfo;
            SetInfo(info);
            // New entries start unreviewed, and the operator and time are stamped only on insert.
            info.State = "0";
            info.OperName = LoginUserInfo.FullName;
            info.OperDate = DateTime.Now;
            return CallerFactory<ICostAccountService>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            // Fetched again instead of using tempInfo, so an entry reviewed or deleted since
            // loading is refused.
            CostAccountInfo info = CallerFactory<ICostAccountService>.Instance.FindByID(ID);
            if (info == null || info.State == "1")
            {
                MessageDxUtil.ShowTips("该单据已复核");
                return false;
            }
            SetInfo(info);
            return CallerFactory<ICostAccountService>.Instance.Update(info, info.ID);
        }

        private void FrmEditCostAccount_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
