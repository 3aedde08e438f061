/*
 * Add/edit dialog for one fuel type record: name, unit price, an enabled/disabled state stored as
 * 0/1, and a remark. DisplayData loads an existing record into the controls and keeps it in
 * tempInfo. SetInfo copies the controls back onto an entity for either save path. A new record is
 * refused if the name already exists, and it is stamped with the current user and time. An update
 * reloads the stored record and overwrites only the edited fields.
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
    /// 油品编辑（TT_OilType）：油品名称、单价、启用/停用（State 0/1）、备注；名称不能重复，记录入人和时间
    /// </summary>
    public partial class FrmOilTypeEdit : BaseEditForm
    {
        /// <summary>
        /// Entity for a new record; DisplayData replaces it and ClearScreen resets it.
        /// </summary>
        OilTypeInfo tempInfo = new OilTypeInfo();

        public FrmOilTypeEdit()
        {
            InitializeComponent();
        }

        public override void DisplayData()
        {
            if (!string.IsNullOrEmpty(ID))
            {
                OilTypeInfo info = CallerFactory<IOilTypeService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtOilType.Text = info.OilType;
                    // "0.##" shows at most two decimals with no trailing zeros, for example 7.50
                    // shows as "7.5".
                    txtPrice.Text = info.Price.ToString("0.##");
                    rgState.EditValue = info.State.ToString();
                    txtRemark.Text = info.Remark;
                }
            }
        }

        public override bool CheckInput()
        {
            if (txtOilType.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入油品");
                txtOilType.Focus();
                return false;
            }
            decimal price;
            // Rejects text that does not parse as a decimal and also rejects zero or negative
            // prices, so "0" and "abc" both fail.
            if (!decimal.TryParse(txtPrice.Text.Trim(), out price) || price <= 0)
            {
                MessageDxUtil.ShowTips("请输入单价");
                txtPrice.Focus();
                return false;
            }
            return true;
        }

        public override void ClearScreen()
        {
            tempInfo = new OilTypeInfo();
            base.ClearScreen();
            // Sets the state back to "0" (enabled) after the base reset, matching the designer's
            // default.
            rgState.EditValue = "0";
        }

        private void SetInfo(OilTypeInfo info)
        {
            info.OilType = txtOilType.Text.Trim();
            info.Price = txtPrice.Text.Trim().ToDecimal(0);
            info.State = Convert.ToString(rgState.EditValue).ToInt32(0);
            info.Remark = txtRemark.Text.Trim();
        }

        public override bool SaveAddNew()
        {
            OilTypeInfo info = tempInfo;
            SetInfo(info);
            // Duplicate names are checked against the OilType column before inserting.
            if (CallerFactory<IOilTypeService>.Instance.IsExistKey("OilType", info.OilType))
            {
                MessageDxUtil.ShowTips("指定的【油品】已经存在，不能重复添加，请修改");
                return false;
            }
            info.Recorder = LoginUserInfo.FullName;
            info.CreateTime = DateTime.Now;
            return CallerFactory<IOilTypeService>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            // The record is read again from the service, so fields the form does not edit, such as
            // Recorder and CreateTime, keep their stored values. The method returns false if the
            // record no longer exists.
            OilTypeInfo info = CallerFactory<IOilTypeService>.Instance.FindByID(ID);
            if (info == null)
            {
                return false;
            }
            SetInfo(info);
            return CallerFactory<IOilTypeService>.Instance.Update(info, info.ID);
        }

        private void FrmOilTypeEdit_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
