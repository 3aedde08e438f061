/*
 * Loads one station record by ID, shows its two closing limits, validates the edited amounts,
 * writes them back and then logs the change. DisplayData fills the shared city field that
 * CheckInput and SaveUpdated both use. CheckInput returns false when no record was loaded, and
 * SaveUpdated reads city without a null check. The log row is inserted only after the update
 * reports success, and it records both the old and new amounts.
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
    /// 修改网点的关闭代收限额和关闭开单限额（TM_CityList，ID 为网点记录编号），并记网点操作日志
    /// </summary>
    public partial class FrmEditCloseMoney : BaseEditForm
    {
        /// <summary>
        /// Record loaded in DisplayData, or null when ID is empty or matches nothing. It is changed
        /// in place and then passed to Update.
        /// </summary>
        private CityListInfo city;

        public FrmEditCloseMoney()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            btnAdd.Visible = false;
            city = string.IsNullOrEmpty(ID) ? null : CallerFactory<ICityListService>.Instance.FindByID(ID);
            if (city != null)
            {
                lblStation.Text = city.StationID + " " + city.StationName;
                // The "0.##" format drops trailing zeros, so 2000.00 shows as "2000" and 1500.50
                // as "1500.5".
                txtCloseMoney.Text = city.CloseMoney.ToString("0.##");
                txtCloseAddBillMoney.Text = city.CloseAddBillMoney.ToString("0.##");
            }
        }

        public override bool CheckInput()
        {
            decimal value;
            // This limit is required: a blank field fails TryParse. Negative values are rejected,
            // but zero is accepted.
            if (!decimal.TryParse(txtCloseMoney.Text.Trim(), out value) || value < 0)
            {
                MessageDxUtil.ShowTips("请输入正确的关闭代收限额");
                txtCloseMoney.Focus();
                return false;
            }
            // A blank close-add-bill limit is treated as "0" and passes.
            if (!decimal.TryParse(txtCloseAddBillMoney.Text.Trim() == "" ? "0" : txtCloseAddBillMoney.Text.Trim(), out value) || value < 0)
            {
                MessageDxUtil.ShowTips("请输入正确的关闭开单限额");
                txtCloseAddBillMoney.Focus();
                return false;
            }
            // The check fails without a message when no record was loaded.
            return city != null;
        }

        public override bool SaveUpdated()
        {
            // The old amounts are captured before they are overwritten, so the log text can show
            // both values.
            decimal oldClose = city.CloseMoney;
            decimal oldAddBill = city.CloseAddBillMoney;
            city.CloseMoney = txtCloseMoney.Text.Trim().ToDecimal(0);
            city.CloseAddBillMoney = txtCloseAddBillMoney.Text.Trim().ToDecimal(0);
            city.LastUpdatePerson = LoginUserInfo.FullName;
            city.LastUpdateTime = DateTime.Now;
            // When the update fails, the method returns false and no log row is written.
            if (!CallerFactory<ICityListService>.Instance.Update(city, city.ID))
            {
                return false;
            }
            // For example: 关闭代收限额由1000改为1500.5，关闭开单限额由0改为200.
            string description = "关闭代收限额由" + oldClose.ToString("0.##") + "改为" + city.CloseMoney.ToString("0.##")
                + "，关闭开单限额由" + oldAddBill.ToString("0.##") + "改为" + city.CloseAddBillMoney.ToString("0.##");
            // The values bind to @p0..@p3 in argument order, and the database's getdate() supplies
            // OperTime. The result of this call is not checked, so the method returns true either
            // way.
            CallerFactory<ICommonFunctionService>.Instance.SqlExecuteByValues(
                "insert into TM_CityListOperRecord (OperName,OperTime,OperDescription,OpStation,OpType) values (@p0,getdate(),@p1,@p2,@p3)",
                DialogCommon.OperFullName(LoginUserInfo), description, city.StationID, "修改限额");
            return true;
        }

        private void FrmEditCloseMoney_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
