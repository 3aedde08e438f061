/*
 * Edits an existing station record held as a CityListInfo and keeps the form's dependent controls
 * consistent while the user edits. On save, SaveUpdated fetches the stored record by station ID
 * and lets SetInfo copy every control into it. It then rejects the save if another station already
 * has the same financial code or POS code. Otherwise it turns the checked payment items into
 * CityPaymentInfo rows and sends both to EditCityList. The event handlers enable discount inputs
 * by discount type, add or remove the "代扣" payment item by station type, and reload the area list
 * when the province changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    public partial class FrmEditCityCredit : MELNEMEX.Framework.BaseUI.BaseEditForm
    {        
        /// <summary>
        /// 设置info
        /// </summary>
        /// <param name="info"></param>
        private void SetInfo(CityListInfo info)
        {

            // Overwrites the fetched record in place from the controls, so any field the form does
            // not show keeps its stored value. Most text fields are trimmed, but the fee card, fee
            // name, fee bank name, discount money type and support end date are copied untrimmed.
            info.StationID = txtStationID.Text.Trim();
            info.StationName = txtStationName.Text.Trim();
            info.FinCode = txtFinCode.Text.Trim();                                 
                if (this.txtProvinceID.EditValue != null)
            {
                info.ProvinceID = this.txtProvinceID.EditValue.ToString().Trim();
            }

            // AreaName takes the display text of the area lookup, not its EditValue, so it depends
            // on the list that txtProvinceID_EditValueChanged bound.
            if (this.txtArea.EditValue != null)
            {
                info.AreaName = this.txtArea.Text.Trim();                
            }

            if (this.txtSType.EditValue != null)
                info.SType = this.txtSType.EditValue.ToString().ToInt16();

            if (this.txtBelongHQ.EditValue != null)
                info.BelongHQ = this.txtBelongHQ.EditValue.ToString().Trim();

            info.Principal = txtPrincipal.Text.Trim();
            info.POSCode = txtPOSCode.Text.Trim();
            info.BankName = txtBankName.Text.Trim();
            info.BankCard = txtBankCard.Text.Trim();
            info.AccountName = txtAccountName.Text.Trim();
            info.CardRemark = txtCardRemark.Text.Trim();
            // IfDiscount defaults to "0" and becomes "1" for any discount type other than "0". For
            // example, type "3" gives IfDiscount "1" and DiscountType "3", while type "0" gives
            // "0" and "0".
            info.IfDiscount = "0";
            if (this.txtDiscountType.EditValue != null)
            {  
                info.IfDiscount = this.txtDiscountType.EditValue.ToString() ==  "0" ? "0" : "1";
                info.DiscountType = this.txtDiscountType.EditValue.ToString();
            }            
            info.DiscountPrice = txtDiscountPrice.Text.ToDecimal();
            info.DiscountRate = txtDiscountRate.Text.ToDecimal();

            // An empty line selection is stored as LineID 0 rather than leaving the fetched value.
            if (this.txtline.EditValue != null)
                info.LineID = this.txtline.EditValue.ToString().ToInt32();
            else
                info.LineID = 0;

            info.StationJoinFee = txtStationJoinFee.Text.ToDecimal();
            info.StationDeposit = txtStationDeposit.Text.ToDecimal();
            info.POSDeposit = txtPOSDeposit.Text.ToDecimal();
            info.BillDeposit = txtBillDeposit.Text.ToDecimal();                       
            info.AlterMoney = txtAlterMoney.Text.ToDecimal();
            info.CloseMoney = txtCloseMoney.Text.ToDecimal();
            info.CloseAddBillMoney = txtCloseAddBillMoney.Text.ToDecimal();

            info.FeeCard = txtFeeCard.Text;
            info.FeeName = txtFeeName.Text;
            info.FeeBankName = txtFeeBankName.Text;
            info.DiscountMoneyType = txtDiscountMoneyType.Text;
            info.MinTakeDays = txtMinTakeDays.Text.ToInt32();
            info.LastUpdatePerson = LoginUserInfo.FullName;
            // The update time comes from the database server's clock through "select getdate()",
            // not from the client machine, and costs one round trip per save.
            info.LastUpdateTime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            info.DiscountPriceRate = txtDiscountPriceRate.Text.ToDecimal();
            info.Property1 = txtProperty1.Text.Trim().ToString();
            // Unselected lookups are stored as empty strings, so a cleared value overwrites what
            // was stored before.
            info.Property2 = this.txtProperty2.EditValue == null ? "" : this.txtProperty2.EditValue.ToString();
            info.Property3 = this.txtProperty3.EditValue == null ? "" : this.txtProperty3.EditValue.ToString();
            info.Property4 = this.txtProperty4.EditValue == null ? "" : this.txtProperty4.EditValue.ToString();
            info.CostFPType = this.txtCostFPType.EditValue == null ? "" : this.txtCostFPType.EditValue.ToString();
            info.SWCostType = this.txtSWCostType.EditValue == null ? "" : this.txtSWCostType.EditValue.ToString();
            info.IsKOfficeCost = this.txtIsKOfficeCost.Checked ? "1" : "0";
            info.KCarriageInsuranceRatio = txtKCarriageInsuranceRatio.Text.ToDecimal();
            info.SupportEndDate = txtSupportEndDate.Text;
            info.Manager = txtManager.Text.Trim();
            info.DiscountPriceNew = txtDiscountPriceNew.Text.ToDecimal();
            info.DiscountRateNew = txtDiscountRateNew.Text.ToDecimal();


            info.CurrentLoginUserId = LoginUserInfo.ID.ToString();

        }

        /// <summary>
        /// Always returns false, so this form never reports success when adding a new record and
        /// only supports editing.
        /// </summary>
        public override bool SaveAddNew()
        {
            return false;
        }

        public override bool SaveUpdated()
        {
            // The checked payment items come back as one comma-separated string, which is split
            // further down.
            string checkedPayments = this.radPayment.Properties.GetCheckedItems().ToString();
            // Single quotes are doubled so the station ID can sit inside the quoted SQL literals
            // of the filters below. The financial code and POS code get the same treatment.
            string stationID = this.txtStationID.Text.Replace("'", "''");
            //判断单位编号是否已经存在
            List<CityListInfo> editList = CallerFactory<ICityListService>.Instance.Find("StationID='" + stationID + "'");
            CityListInfo editInfo;
            // If no record matches the station ID, the method falls through to return false
            // without any message.
            if (editList.Count>0)
            {
                editInfo = editList[0];
                // The record is filled from the controls before the duplicate checks, so a refused
                // save still leaves the fetched object changed.
                this.SetInfo(editInfo);
                // The financial code must not belong to any other station, and this check runs
                // even when the code is empty. The POS code is checked only when it is not blank.
                if (CallerFactory<ICityListService>.Instance.IsExistRecord("StationID<>'" + stationID + "' and FinCode = '" + this.txtFinCode.Text.Replace("'", "''") + "'"))
                {
                    MessageDxUtil.ShowTips("指定的【财务编码】已经存在!");
                    this.txtFinCode.Focus();
                    return false;
                }

                if (this.txtPOSCode.Text.Trim() != "")
                {
                    if (CallerFactory<ICityListService>.Instance.IsExistRecord("StationID<>'" + stationID + "' and PosCode = '" + this.txtPOSCode.Text.Replace("'", "''") + "'"))
                    {
                        MessageDxUtil.ShowTips("指定的【POS机号】已经存在");
                        return false;
                    }
                }

                try
                {
                    //二级账期类型维护
                    List<CityPaymentInfo> list = new List<CityPaymentInfo>();
                    // Each piece has all spaces removed, so "A, B" yields "A" and "B". With
                    // nothing checked, the split returns one empty string, so a single row with an
                    // empty Payment is still sent.
                    string[] typelist = checkedPayments.Split(',');
                    for (int i = 0; i < typelist.Length; i++)
                    {
                        CityPaymentInfo info = new CityPaymentInfo();
                        info.StationID = editInfo.StationID;
                        if (typelist[i].Contains(" "))
                            info.Payment = typelist[i].Replace(" ", "");
                        else
                            info.Payment = typelist[i];
                        info.IsValid = "1";
                        list.Add(info);
                    }
                    // The record and its full payment list are saved together, with the user's
                    // full name passed along. Any exception is logged, shown to the user, and
                    // turned into a false result.
                    CallerFactory<ICityListService>.Instance.EditCityList(editInfo, list, LoginUserInfo.FullName, null);
                    return true;
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                    return false;
                }
            }
            return false;
        }
        #region EVENT
        private void FrmEditCityCredit_Load(object sender, EventArgs e)
        {
            // Fixes the window size by hiding the maximize and minimize buttons and using a
            // non-resizable border.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }
     
        private void txtDiscountType_EditValueChanged(object sender, EventArgs e)
        {
            // Every change of discount type first zeroes and disables all discount inputs, so
            // values typed for the previous type are discarded. Type "1" then re-enables the price
            // and price-rate inputs, type "3" re-enables the rate input, and any other type leaves
            // all of them disabled.
            if (this.txtDiscountType.EditValue != null)
            {
                this.txtDiscountPrice.Text = "0";
                this.txtDiscountRate.Text = "0";
                this.txtDiscountPriceRate.Text = "0";
                this.txtDiscountPrice.Enabled = false;
                this.txtDiscountRate.Enabled = false;
                this.txtDiscountPriceRate.Enabled = false;
                if (this.txtDiscountType.EditValue.ToString() == "1")
                {
                    this.txtDiscountPrice.Enabled = true;
                    this.txtDiscountPriceRate.Enabled = true;
                }
                else if (this.txtDiscountType.EditValue.ToString() == "3")
                {                    
                    this.txtDiscountRate.Enabled = true;
                }

                // The new price and new rate follow the same rule: type "1" enables only the new
                // price, type "3" enables only the new rate.
                this.txtDiscountPriceNew.Text = "0";
                this.txtDiscountRateNew.Text = "0";
                this.txtDiscountPriceNew.Enabled = false;
                this.txtDiscountRateNew.Enabled = false;
                if (this.txtDiscountType.EditValue.ToString() == "1")
                {
                    this.txtDiscountPriceNew.Enabled = true;
                }
                else if (this.txtDiscountType.EditValue.ToString() == "3")
                {
                    this.txtDiscountRateNew.Enabled = true;
                }
            }

        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtSType.EditValue != null)
            {
                // Only station type "1" offers the "代扣" payment item. It is added once, and the
                // Contains check prevents a duplicate on repeated changes.
                if (this.txtSType.EditValue.ToString() == "1") //一级站点
                {
                    bool hasDaiKou = this.radPayment.Properties.Items.Contains("代扣");
                    if(hasDaiKou == false)
                    { this.radPayment.Properties.Items.Add("代扣"); }

                }
                else
                {
                    // For any other type, the first item whose value is "代扣" is removed. The break
                    // matters because removal shifts later indexes while itemCount stays at the
                    // old count, so continuing the loop could read past the end.
                    int itemCount = this.radPayment.Properties.Items.Count;
                    for (int i =0; i < itemCount;i++) 
                    {
                        if( (this.radPayment.Properties.Items[i].Value).ToString() =="代扣" )
                        {
                            this.radPayment.Properties.Items.RemoveAt(i);
                            break;
                        }
                    }

                }
            }
        }

        private void txtProvinceID_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtProvinceID.EditValue != null)
            {
                // Loads the areas whose Father column equals the selected province ID and rebinds
                // the area lookup, showing "city" and storing "cityID".
                DataTable dt = CallerFactory<IAreaService>.Instance.FindToDataTable("Father='" + this.txtProvinceID.EditValue.ToString().Replace("'", "''") + "'");
                Zendator.LMS.UI.ExtensionMethod.BindLookUpEdit(this.txtArea, ExtensionMethod.DataSourceType.DataTable, null, dt, "city", "cityID", "");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components only on an explicit dispose, then lets the
            // base form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
