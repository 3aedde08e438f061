/*
 * Edits one office-fee deduction record through the BaseEditForm hooks. DisplayData fills the
 * lookups, sets the defaults and, when ID is set, loads the record into the controls. CheckInput
 * validates the fields, and SetInfo copies the controls back into a record. A new record is
 * inserted from tempInfo, while an update re-reads the record by ID before writing it back.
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
    /// 办公费扣除设置（TFin_Office）：费用类型（费用科目）、扣除对象（分理处/分公司/落货开发/所有）、金额和起止日期，记操作人和时间
    /// </summary>
    public partial class FrmOfficeSetEdit : BaseEditForm
    {
        /// <summary>
        /// Holds the record loaded in DisplayData, or a blank one. SaveAddNew inserts this object,
        /// and ClearScreen replaces it with a fresh one.
        /// </summary>
        OfficeInfo tempInfo = new OfficeInfo();

        public FrmOfficeSetEdit()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            // The lookup shows Name and stores Code as the fee type value.
            DialogCommon.Bind(txtType, CallerFactory<ICostCategroyService>.Instance.FindToDataTable("IsValid='1'"), "Name", "Code");
            // "所有" maps to the empty string, so an empty Object value means every deduction
            // target.
            DialogCommon.Bind(txtObject, new[] { new CListItem("所有", ""), new CListItem("分理处", "0"), new CListItem("分公司", "1"), new CListItem("落货开发", "3") });
            txtObject.EditValue = "";
            // The default period is the current month. For any day in March, the start is 1 March
            // and the end is 1 April minus one day, which is 31 March.
            txtStartTime.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtEndTime.DateTime = txtStartTime.DateTime.AddMonths(1).AddDays(-1);
            if (!string.IsNullOrEmpty(ID))
            {
                OfficeInfo info = CallerFactory<IOfficeService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtType.EditValue = info.Type;
                    // A null Object becomes "" so the lookup selects "所有".
                    txtObject.EditValue = info.Object ?? "";
                    // "0.##" drops trailing zeros, so 120.50 shows as "120.5" and 100 shows as
                    // "100".
                    txtCost.Text = info.Cost.ToString("0.##");
                    txtStartTime.DateTime = info.StartTime;
                    txtEndTime.DateTime = info.EndTime;
                    txtRemark.Text = info.Remark;
                }
            }
        }

        public override bool CheckInput()
        {
            // Convert.ToString turns a null value into "", so both an unselected and an empty type
            // fail this check.
            if (Convert.ToString(txtType.EditValue) == "")
            {
                MessageDxUtil.ShowTips("请选择费用类型");
                txtType.Focus();
                return false;
            }
            decimal cost;
            // Text that is not a number, zero and negative amounts are all rejected.
            if (!decimal.TryParse(txtCost.Text.Trim(), out cost) || cost <= 0)
            {
                MessageDxUtil.ShowTips("请输入扣除金额");
                txtCost.Focus();
                return false;
            }
            // An equal start and end date passes, giving a one-day period.
            if (txtEndTime.DateTime < txtStartTime.DateTime)
            {
                MessageDxUtil.ShowTips("截止日期不能早于起始日期");
                txtEndTime.Focus();
                return false;
            }
            return true;
        }

        public override void ClearScreen()
        {
            // Replaced first, so a later add does not reinsert the record that was loaded.
            tempInfo = new OfficeInfo();
            base.ClearScreen();
            txtObject.EditValue = "";
        }

        private void SetInfo(OfficeInfo info)
        {
            info.Type = Convert.ToString(txtType.EditValue);
            info.Object = Convert.ToString(txtObject.EditValue);
            info.Cost = txtCost.Text.Trim().ToDecimal(0);
            // .Date drops the time part, so only calendar dates are stored.
            info.StartTime = txtStartTime.DateTime.Date;
            info.EndTime = txtEndTime.DateTime.Date;
            info.Remark = txtRemark.Text.Trim();
            // The recorder and CreateTime are set on every save, updates included, so they reflect
            // the last person and time to save.
            info.Recorder = LoginUserInfo.FullName;
            info.CreateTime = DateTime.Now;
        }

        public override bool SaveAddNew()
        {
            OfficeInfo info = tempInfo;
            SetInfo(info);
            return CallerFactory<IOfficeService>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            // The update works on a freshly read record and not on tempInfo. If the record no
            // longer exists, it returns false without writing.
            OfficeInfo info = CallerFactory<IOfficeService>.Instance.FindByID(ID);
            if (info == null)
            {
                return false;
            }
            SetInfo(info);
            return CallerFactory<IOfficeService>.Instance.Update(info, info.ID);
        }

        private void FrmOfficeSetEdit_Load(object sender, EventArgs e)
        {
            // Makes the dialog fixed-size, with no maximize or minimize.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
