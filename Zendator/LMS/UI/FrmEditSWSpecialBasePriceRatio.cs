/*
 * An edit form for one record that pairs a start station and an end station with a ratio between 0
 * and 1. The two station pickers copy their selected values into hidden text boxes, and validation
 * and saving read only those hidden boxes. DisplayData loads a record by ID into both pickers and
 * boxes and keeps it in tempInfo. ClearScreen replaces tempInfo with a blank record. SaveAddNew
 * inserts tempInfo, and SaveUpdated re-reads the stored record and updates it; both first reject a
 * station pair that already exists.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// <B>说明: 省外分成特殊限价编辑窗口</B>
    /// </summary>    
    public partial class FrmEditSWSpecialBasePriceRatio : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        public FrmEditSWSpecialBasePriceRatio()
        {
            InitializeComponent();
        }

        public override bool CheckInput()
        {
            bool valid = true;
            // The three messages form one else-if chain, so at most one of them is shown.
            if (txtSStation.Text.Trim().Length == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请输入起运网点");
                txtSStation.Focus();
                valid= false;
            }
            else if (txtEStation.Text.Trim().Length == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请输入到达网点");
                txtEStation.Focus();
                valid = false;
            }
            else if (txtSWBasePriceRatio.Text.Trim().Length == 0 || txtSWBasePriceRatio.Text.ToDecimal() <= 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请输入特殊限价");
                txtSWBasePriceRatio.Focus();
                valid = false;
            }
            // This range check runs even when the chain above has already failed. A value of 1.5
            // passes the chain and fails only here, and 0 fails only the chain. So a value is
            // accepted only if it is above 0 and at most 1.
            if (txtSWBasePriceRatio.Text.ToDecimal() < 0 || txtSWBasePriceRatio.Text.ToDecimal() > 1)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("特殊限价输入有误");
                txtSWBasePriceRatio.Focus();
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// 初始化字典项
        /// </summary>
        private void InitDictItem()
        {
            // Both pickers are bound before DisplayData assigns their CustomStationValue.
            txtstartstation.BindData();//起始网点    
            txtendstation.BindData();//到达网点    
        }

        /// <summary>
        /// 显示编辑信息
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();
            if (!string.IsNullOrEmpty(ID))
            {
                var info = CallerFactory<ISWSpecialBasePriceRatioService>.Instance.FindByID(ID);
                if (info != null)
                {
                    // Keeping the loaded record in tempInfo replaces the blank one set by
                    // ClearScreen.
                    tempInfo = info;
                    
                    txtstartstation.CustomStationValue = info.SStation;
                    txtendstation.CustomStationValue = info.EStation;                   
                    
                    // The hidden boxes are filled directly because CheckInput and SetInfo read
                    // them, not the pickers.
                    txtSStation.Text = info.SStation;
                    txtEStation.Text = info.EStation;
                    txtSWBasePriceRatio.Text = info.SWBasePriceRatio.ToString();                    
                }
            }
        }

        /// <summary>
        /// 清空界面
        /// </summary>
        public override void ClearScreen()
        {
            tempInfo = new SWSpecialBasePriceRatioInfo();
            base.ClearScreen();
        }

        /// <summary>
        /// 设置业务对象tempInfo值
        /// </summary>
        private void SetInfo(SWSpecialBasePriceRatioInfo info)
        {
            // Station values come from the hidden boxes that the picker change handlers keep in
            // sync.
            info.SStation = txtSStation.Text;
            info.EStation = txtEStation.Text;
            info.SWBasePriceRatio = txtSWBasePriceRatio.Text.ToDecimal();

            // Status is set to "0" on every save, both for new records and for updates.
            info.Status = "0";
        }

        /// <summary>
        /// 新增对象
        /// </summary>
        public override bool SaveAddNew()
        {
            var info = tempInfo;
            SetInfo(info);
            try
            {
                // Each single quote is doubled so that a quote in a station value cannot end the
                // quoted string in this condition.
                string condition = string.Format("SStation ='{0}' and EStation ='{1}'  ",
                                                    txtSStation.Text.Replace("'", "''"),
                                                    txtEStation.Text.Replace("'", "''"));
                bool exist = CallerFactory<ISWSpecialBasePriceRatioService>.Instance.IsExistRecord(condition);
                if (exist)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("指定的【特殊限价】已经存在，不能重复添加，请修改");
                    return false;
                }

                info.AddOper = LoginUserInfo.FullName;
                // AddTime is read from the database server's getdate() by taking the first cell of
                // the result, not from the local clock.
                info.AddTime = CallerFactory<ISWSpecialBasePriceRatioService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                
                bool result= CallerFactory<ISWSpecialBasePriceRatioService>.Instance.Insert(info);
                if (result== true)
                {                    
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
            }
            // Reached when Insert returns false or an exception was logged and shown.
            return false;
        }


        /// <summary>
        /// 修改对象
        /// </summary>
        public override bool SaveUpdated()
        {
            // The own ID is excluded so that saving a record unchanged does not count as a
            // duplicate of itself. A null ID is compared as an empty string.
            string condition = string.Format("SStation ='{0}' and EStation ='{1}' and ID <> '{2}' ",
                                                    txtSStation.Text.Replace("'", "''"),
                                                    txtEStation.Text.Replace("'", "''"),
                                                    (ID ?? string.Empty).Replace("'", "''"));

            // This check and FindByID run outside the try block, so exceptions from them reach the
            // caller.
            bool exist = CallerFactory<ISWSpecialBasePriceRatioService>.Instance.IsExistRecord(condition);
            if (exist)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("指定的【特殊限价】已经存在，不能重复添加，请修改");
                return false;
            }
            // Re-reading the stored record keeps fields that SetInfo does not set, such as AddOper
            // and AddTime.
            var info = CallerFactory<ISWSpecialBasePriceRatioService>.Instance.FindByID(ID);
            if (info != null)
            {
                SetInfo(info);
                try
                {
                    bool result = CallerFactory<ISWSpecialBasePriceRatioService>.Instance.Update(info, info.ID);
                    if (result == true)
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }
        private void txtstartstation_OnEditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the picker into the hidden box that validation and saving use.
            txtSStation.Text = txtstartstation.CustomStationValue;
        }

        private void txtendstation_OnEditValueChanged(object sender, EventArgs e)
        {
            txtEStation.Text = txtendstation.CustomStationValue;
        }

        /// <summary>
        /// Shared by ClearScreen, DisplayData and SaveAddNew. SaveAddNew writes the form values
        /// into this object and inserts it.
        /// </summary>
        SWSpecialBasePriceRatioInfo tempInfo = new SWSpecialBasePriceRatioInfo();

        private void txtSWBasePriceRatio_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数字+小数点+退格
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 46 && e.KeyChar != 8)
            {
                // Handled drops the keystroke. Only single characters are filtered, so the range
                // check in CheckInput still decides whether the whole text is a valid ratio.
                e.Handled = true;
            }
        }
    }
}
