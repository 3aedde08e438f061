/*
 * Edit dialog for one price discount record. DisplayData fills the object-type and station lists
 * and defaults the period to today through one month ahead. When ID is set, it loads the stored
 * record into the editors. The object type decides how the ID box behaves: type "3" empties and
 * locks it, "2" looks the ID up as a member and "1" as a station. CheckInput guards saving.
 * SaveAddNew and SaveUpdated both copy the editors through SetInfo, the first into tempInfo with
 * AuditState "0", the second into a freshly fetched record that must still be "0".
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
    /// 运价折扣设置（TFin_StationPriceDiscountSet）：折扣对象（网点/会员/全网）、到达网点、折扣率和有效期；新增为未审核，已审核的不能修改
    /// </summary>
    public partial class FrmDiscountSetEdit : BaseEditForm
    {
        /// <summary>
        /// Set to the loaded record in DisplayData and to a new instance in ClearScreen; SaveAddNew
        /// fills and inserts whatever instance this holds.
        /// </summary>
        StationPriceDiscountSetInfo tempInfo = new StationPriceDiscountSetInfo();

        public FrmDiscountSetEdit()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            DialogCommon.Bind(txtObjType, new[] { new CListItem("网点", "1"), new CListItem("会员", "2"), new CListItem("全网", "3") });
            DialogCommon.BindStations(txtDiscountStation);
            txtObjType.EditValue = "1";
            txtDisBeginDate.DateTime = DateTime.Today;
            txtDisEndDate.DateTime = DateTime.Today.AddMonths(1);
            if (!string.IsNullOrEmpty(ID))
            {
                StationPriceDiscountSetInfo info = CallerFactory<IStationPriceDiscountSetService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtObjType.EditValue = info.ObjType;
                    txtObjID.Text = info.ObjID;
                    txtDiscountStation.EditValue = info.DiscountStation;
                    // "0.####" drops trailing zeros and keeps up to four decimals, so 0.8500 shows
                    // as "0.85" and 1 shows as "1".
                    txtDiscountRatio.Text = info.DiscountRatio.ToString("0.####");
                    txtDisBeginDate.DateTime = info.DisBeginDate;
                    txtDisEndDate.DateTime = info.DisEndDate;
                    txtRemark.Text = info.Remark;
                    // The name lookup reads both the type and the ID editors, so it must run after
                    // both are filled.
                    ShowObjName();
                    // Any state other than "0" counts as audited, so OK is disabled and the record
                    // can only be viewed.
                    if (info.AuditState != "0")
                    {
                        btnOK.Enabled = false;
                        Text = "运价折扣设置（已审核）";
                    }
                }
            }
        }

        private void txtObjType_EditValueChanged(object sender, EventArgs e)
        {
            // The whole-network type "3" has no object, so its ID is cleared and locked;
            // CheckInput then skips the ID check.
            bool all = Convert.ToString(txtObjType.EditValue) == "3";
            txtObjID.Enabled = !all;
            if (all)
            {
                txtObjID.Text = "";
            }
            ShowObjName();
        }

        private void txtObjID_Leave(object sender, EventArgs e)
        {
            ShowObjName();
        }

        private void ShowObjName()
        {
            string id = txtObjID.Text.Trim();
            lblObjName.Text = "";
            // An empty ID leaves the label blank without any lookup; type "3" never shows a name.
            if (id == "")
            {
                return;
            }
            if (Convert.ToString(txtObjType.EditValue) == "2")
            {
                MemberSInfo member = CallerFactory<IMemberSService>.Instance.FindSingleByValues("MemberID=@p0", id);
                // A missing member shows a not-found text instead of an empty label.
                lblObjName.Text = member == null ? "会员不存在" : member.MemberName;
            }
            else if (Convert.ToString(txtObjType.EditValue) == "1")
            {
                lblObjName.Text = DialogCommon.StationName(id);
            }
        }

        public override bool CheckInput()
        {
            string type = Convert.ToString(txtObjType.EditValue);
            if (type != "3" && txtObjID.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入网点或会员编号");
                txtObjID.Focus();
                return false;
            }
            decimal ratio;
            // Rejects non-numeric text and zero or negative ratios; there is no upper bound, so
            // 1.5 passes.
            if (!decimal.TryParse(txtDiscountRatio.Text.Trim(), out ratio) || ratio <= 0)
            {
                MessageDxUtil.ShowTips("请输入正确的折扣率");
                txtDiscountRatio.Focus();
                return false;
            }
            // Equal dates pass, giving a one-day period.
            if (txtDisEndDate.DateTime < txtDisBeginDate.DateTime)
            {
                MessageDxUtil.ShowTips("结束日期不能早于开始日期");
                txtDisEndDate.Focus();
                return false;
            }
            return true;
        }

        public override void ClearScreen()
        {
            tempInfo = new StationPriceDiscountSetInfo();
            base.ClearScreen();
            txtObjType.EditValue = "1";
            txtDisBeginDate.DateTime = DateTime.Today;
            txtDisEndDate.DateTime = DateTime.Today.AddMonths(1);
        }

        private void SetInfo(StationPriceDiscountSetInfo info)
        {
            info.ObjType = Convert.ToString(txtObjType.EditValue);
            info.ObjID = txtObjID.Text.Trim();
            info.DiscountStation = Convert.ToString(txtDiscountStation.EditValue);
            info.DiscountRatio = txtDiscountRatio.Text.Trim().ToDecimal(0);
            // .Date drops the time part, so the stored period runs in whole days.
            info.DisBeginDate = txtDisBeginDate.DateTime.Date;
            info.DisEndDate = txtDisEndDate.DateTime.Date;
            info.Remark = txtRemark.Text.Trim();
            // Operator name and time are overwritten on every save, whether add or update.
            info.OperName = LoginUserInfo.FullName;
            info.OperDate = DateTime.Now;
        }

        public override bool SaveAddNew()
        {
            StationPriceDiscountSetInfo info = tempInfo;
            SetInfo(info);
            info.AuditState = "0";
            return CallerFactory<IStationPriceDiscountSetService>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            // Re-reads the record instead of using tempInfo, so the audit state checked is the one
            // currently stored. This blocks edits to records audited after the form was opened.
            StationPriceDiscountSetInfo info = CallerFactory<IStationPriceDiscountSetService>.Instance.FindByID(ID);
            if (info == null || info.AuditState != "0")
            {
                MessageDxUtil.ShowTips("只能编辑未审核记录");
                return false;
            }
            SetInfo(info);
            return CallerFactory<IStationPriceDiscountSetService>.Instance.Update(info, info.ID);
        }

        private void FrmDiscountSetEdit_Load(object sender, EventArgs e)
        {
            // Fixes the dialog size by removing maximize, minimize and border resizing.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
